/*
 * Backs a six-axis motion-control panel: LoadParam copies one axis's INI settings into the
 * per-axis arrays and edit controls, ChangeLanguage relabels the panel in Chinese or English, and
 * the checkbox handlers keep at most one axis selected while recording it in ShrCurrUseAxis. The
 * register helpers share one pattern. They refuse when BlnAxisConnect is false, put the expected
 * reply size in IntReceiverLength[sAxis], call ReadData or WriteData with a function code and
 * register address, then decode BytReceiver[sAxis]. They return 1 on success, 0 for a clear limit
 * bit and -1 on failure, reporting errors in a message box whose language follows ShrLanguage. The
 * write sequences stop Timer10 before talking to the controller and start it again before
 * returning. Index 0 to 5 stands for X, Y, Z, R, T1 and T2 in LoadParam and the checkbox handlers.
 */
using System;
using System.Windows.Forms;

namespace SC10Us
{
    public partial class SC10U : UserControl
    {
        /// <summary>
        /// Loads one axis's settings and reflects them in the UI, returning 1 on success or -1
        /// after showing an error box. The arrays are filled first and the controls are then set
        /// from those arrays, so each control shows the parsed value rather than the raw INI text.
        /// For example, a PulseEquivalent entry of "0.50" is stored as 0.5 and shown as "0.5".
        /// </summary>
        private short LoadParam(System.Int16 sAxis)
        {
            string strSection = "";
            // Picks the INI section for the axis index: 0 gives "XAxis" and 5 gives "T2Axis", in
            // the same order as the checkbox handlers below.
            switch (sAxis)
            {
                case 0:
                    strSection = "XAxis";
                    break;
                case 1:
                    strSection = "YAxis";
                    break;
                case 2:
                    strSection = "ZAxis";
                    break;
                case 3:
                    strSection = "RAxis";
                    break;
                case 4:
                    strSection = "T1Axis";
                    break;
                case 5:
                    strSection = "T2Axis";
                    break;
            }

            try
            {
                // Each key is converted in turn, so a value that fails to convert throws into the
                // catch. Fields already assigned keep their new values and the later ones keep
                // their old values; no control is updated for this axis in that case.
                ShrAxisType[sAxis] = Convert.ToInt16(mMainClass.GetFromIni(strSection, "Type", strFilePath));
                ShrAddress[sAxis] = Convert.ToInt16(mMainClass.GetFromIni(strSection, "Address", strFilePath));
                DblPulseEquivalent[sAxis] = Convert.ToDouble(mMainClass.GetFromIni(strSection, "PulseEquivalent", strFilePath));
                LngOffsetPosition[sAxis] = Convert.ToInt64(mMainClass.GetFromIni(strSection, "OffsetPosition", strFilePath));
                LngTotalTravel[sAxis] = Convert.ToInt64(mMainClass.GetFromIni(strSection, "TotalTravel", strFilePath));
                FlaReturnZeroSpeed[sAxis] = Convert.ToSingle(mMainClass.GetFromIni(strSection, "ReturnZeroSpeed", strFilePath));
                FlaStartSpeed[sAxis] = Convert.ToSingle(mMainClass.GetFromIni(strSection, "StartSpeed", strFilePath));
                FlaRunSpeed[sAxis] = Convert.ToSingle(mMainClass.GetFromIni(strSection, "RunSpeed", strFilePath));

                // Type 0 turns off all eight editors for the axis, including the type combo box
                // itself. Any other type turns them all back on, so the enabled state is rebuilt
                // from scratch on every load.
                if (ShrAxisType[sAxis] == 0)
                {
                    CboType[sAxis].Enabled = false;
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
                    CboType[sAxis].Enabled = true;
                    CboAddress[sAxis].Enabled = true;
                    TxtPulseEquivalent[sAxis].Enabled = true;
                    TxtOffsetPosition[sAxis].Enabled = true;
                    TxtReturnZeroSpeed[sAxis].Enabled = true;
                    TxtStartSpeed[sAxis].Enabled = true;
                    TxtRunSpeed[sAxis].Enabled = true;
                    TxtTotalTravel[sAxis].Enabled = true;
                }

                // The stored type is used directly as the combo index, so it relies on the entries
                // ChangeLanguage adds: None, Translation, Rotary and Goniometer at 0 to 3. A type
                // outside that range, or an empty list, makes the setter throw, and the method
                // then returns -1.
                CboType[sAxis].SelectedIndex = ShrAxisType[sAxis];
                // Numbers are formatted with Convert.ToString and the current culture, so a
                // decimal value may show a comma separator on some systems.
                CboAddress[sAxis].Text = Convert.ToString(ShrAddress[sAxis]);
                TxtPulseEquivalent[sAxis].Text = Convert.ToString(DblPulseEquivalent[sAxis]);
                TxtOffsetPosition[sAxis].Text = Convert.ToString(LngOffsetPosition[sAxis]);
                TxtReturnZeroSpeed[sAxis].Text = Convert.ToString(FlaReturnZeroSpeed[sAxis]);
                TxtStartSpeed[sAxis].Text = Convert.ToString(FlaStartSpeed[sAxis]);
                TxtRunSpeed[sAxis].Text = Convert.ToString(FlaRunSpeed[sAxis]);
                TxtTotalTravel[sAxis].Text = Convert.ToString(LngTotalTravel[sAxis]);


                // Types 0 and 1 label positions and speeds in nm and nm/s, while types 2 and 3 use
                // s and s/s. Any other type leaves the five unit labels as they were.
                switch (ShrAxisType[sAxis])
                {
                    case 0:
                    case 1:
                        {
                            LblCommPosiUnitManu[sAxis].Text = "nm";
                            LblFeedPosiUnitManu[sAxis].Text = "nm";
                            LblMaxSpeedUnitManu[sAxis].Text = "nm/s";
                            LblFixValueUnit[sAxis].Text = "nm";
                            LblRunToValueUnit[sAxis].Text = "nm";
                        }
                        break;
                    case 2:
                        {
                            LblCommPosiUnitManu[sAxis].Text = "s";
                            LblFeedPosiUnitManu[sAxis].Text = "s";
                            LblMaxSpeedUnitManu[sAxis].Text = "s/s";
                            LblFixValueUnit[sAxis].Text = "s";
                            LblRunToValueUnit[sAxis].Text = "s";
                        }
                        break;
                    case 3:
                        {
                            LblCommPosiUnitManu[sAxis].Text = "s";
                            LblFeedPosiUnitManu[sAxis].Text = "s";
                            LblMaxSpeedUnitManu[sAxis].Text = "s/s";
                            LblFixValueUnit[sAxis].Text = "s";
                            LblRunToValueUnit[sAxis].Text = "s";
                        }
                        break;
                }

                // 1 means every key was converted and every control was set.
                return 1;
            }
            catch (System.Exception ex)
            {
                // Any exception from conversion or from a control setter ends up here. The message
                // language follows ShrLanguage: 0 picks Chinese and any other value picks English.
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("函数LoadParam出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The LoadParam function has an error!", "Prompt", MessageBoxButtons.OK);
                }

                return -1;
            }
        }

        /// <summary>
        /// Turns the axis checkbox and its two value boxes on or off together for one axis index.
        /// </summary>
        private void AxisEnabled(short sAxis, bool bEnabled)
        {
            ChkAxis[sAxis].Enabled = bEnabled;
            TxtAddOrSubValue[sAxis].Enabled = bEnabled;
            TxtRunToValue[sAxis].Enabled = bEnabled;
        }

        /// <summary>
        /// Each Chk…Axis handler forwards a fixed index: X is 0, Y 1, Z 2, R 3, T1 4 and T2 5.
        /// </summary>
        private void ChkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            ChkAxis_CheckedChanged(0);
        }

        /// <summary>
        /// Makes the six checkboxes act like radio buttons. For example, checking Z while X is
        /// checked sets ShrCurrUseAxis to 2 and clears X. Unchecking a box does nothing here, so
        /// ShrCurrUseAxis keeps the last axis that was checked.
        /// </summary>
        private void ChkAxis_CheckedChanged(short sAxis)
        {
            if (ChkAxis[sAxis].Checked)
            {
                ShrCurrUseAxis = sAxis;
                for (short i = 0; i < 6; i++)
                {
                    if (i != sAxis)
                    {
                        // Clearing another box may run that box's own handler. It then sees
                        // Checked false and returns at once, so this cannot recurse.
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

        /// <summary>
        /// Rewrites every caption for the language in ShrLanguage (0 is Chinese, anything else
        /// English) and rebuilds the four type entries of each combo box. The existing selections
        /// survive the rebuild.
        /// </summary>
        private void ChangeLanguage()
        {
            int i;
            int[] icbo = new int[6];

            // The index must be saved before Items.Clear, because clearing the list resets
            // SelectedIndex to -1.
            for (i = 0; i < 6; i++)
            {
                icbo[i] = CboType[i].SelectedIndex;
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
                label52.Text = "设    置    位    置";
                label53.Text = "实    时    位    置";
                label2.Text = "最    大    速    度";
                // The dashed separator is the same in both languages; it is only set here
                // alongside the other captions.
                label3.Text = "--------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "---------------------------";
                // groupBox2.Text is set twice in each branch, and this second assignment is the
                // one that remains.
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
                label4.Text = "读     写     地     址";
                label14.Text = "脉     冲     当     量";
                label15.Text = "光    栅    尺    偏    移";
                label5.Text = "归     零     速     度";
                label8.Text = "启     动     速     度";
                label1.Text = "运     行     速     度";
                label6.Text = "实    际    总    行    程";
                BtnOk.Text = "确   定";
                BtnCancel.Text = "取   消";

                // Entry order must match the axis type codes: index 0 is the "none" type that
                // LoadParam disables editing for, then translation, rotary and goniometer stages
                // at 1, 2 and 3.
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
                label52.Text = "Set position";
                label53.Text = "Real-time position";
                label2.Text = "Max. Speed";
                label3.Text = "--------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "------------------------------------"
                + "---------------------------";
                // This overrides the caption set a few lines above, so the English group box reads
                // "Running Axis".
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
                label4.Text = "Read and write address";
                label14.Text = "Pulse Equivalent";
                label15.Text = "Raster Ruler Offset";
                label5.Text = "Return to zero Speed";
                label8.Text = "Start Speed";
                label1.Text = "Max. Speed";
                label6.Text = "Travel Range";
                BtnOk.Text = "OK";
                BtnCancel.Text = "Cancel";

                // Same four entries in the same order as the Chinese list, so a saved index means
                // the same stage type in either language.
                for (i = 0; i < 6; i++)
                {
                    CboType[i].Items.Add("None");
                    CboType[i].Items.Add("Translation Stage");
                    CboType[i].Items.Add("Rotary Stage");
                    CboType[i].Items.Add("Goniometer Stage");
                }
            }

            // Restores each saved index into the new list. A saved -1 (nothing selected) is also
            // valid and leaves the box empty.
            for (i = 0; i < 6; i++)
            {
                CboType[i].SelectedIndex = icbo[i];
            }
        }

        /// <summary>
        /// Reads a two-register signed value from address 0x2E with function 0x03 into lPosition.
        /// It returns 1 when a full reply arrived and -1 when the axis is disconnected, the reply
        /// is short or an exception occurs. On failure lPosition is left unchanged.
        /// </summary>
        private short GetPulseSetPosition(Int16 sAxis, ref Int64 lPosition)
        {
            try
            {
                // A disconnected axis is rejected before any traffic, with a message naming the
                // axis in the current language.
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                // A two-register read needs 9 reply bytes; the same field is the threshold for the
                // length check below.
                IntReceiverLength[sAxis] = 9;

                ReadData(sAxis, 0x03, 0, 0x2E, 0, 2);
                // A reply shorter than 9 bytes returns -1 without a message box, unlike the other
                // failure paths.
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    int lTemp = 0;

                    // Data bytes 3 to 6 are combined most significant first. For example, 00 00 01
                    // F4 gives 500. A top byte of 0x80 or more lands in bit 31 of the int, so FF
                    // FF FF 9C gives -100.
                    lTemp = BytReceiver[sAxis][3] << 24;
                    lTemp = BytReceiver[sAxis][4] << 16 | lTemp;
                    lTemp = BytReceiver[sAxis][5] << 8 | lTemp;
                    lTemp = BytReceiver[sAxis][6] | lTemp;

                    // Widening to Int64 happens after the 32-bit value is built, so the sign is
                    // kept.
                    lPosition = lTemp;

                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            catch (System.Exception ex)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetPulseSetPosition出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetPulseSetPosition function has an error!", "Prompt", MessageBoxButtons.OK);
                }

                return -1;
            }
        }

        /// <summary>
        /// Reads the one-word status at input register 0x80 with function 0x04. It returns 1 when
        /// bit 0x1000 is set, 0 when it is clear and -1 for a disconnected axis, a short reply or
        /// an exception.
        /// </summary>
        private short GetMotionNegativeLimitStatus(Int16 sAxis)
        {
            UInt16 ListData = 65535;
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                IntReceiverLength[sAxis] = 7;

                // A one-register read expects 7 reply bytes, hence the 7 set just above.
                ReadData(sAxis, 0x04, 0, 0x80, 0, 1);
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    // Byte 3 is the high byte and byte 4 the low byte. For example, 10 05 gives
                    // 0x1005, which has 0x1000 set, so the result is 1.
                    ListData = (UInt16)(BytReceiver[sAxis][3] << 8);
                    ListData = (UInt16)(BytReceiver[sAxis][4] | ListData);

                    if ((ListData & 0x00001000) == 0x00001000)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (System.Exception ex)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetMotionNegativeLimitStatus出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetMotionNegativeLimitStatus function has an error!", "Prompt", MessageBoxButtons.OK);
                }

                return -1;
            }
        }

        /// <summary>
        /// Same read of register 0x80 as the negative-limit check, but it tests bit 0x2000. For
        /// example, a status of 0x2004 returns 1 and 0x1004 returns 0.
        /// </summary>
        private short GetMotionPositiveLimitStatus(Int16 sAxis)
        {
            UInt16 ListData = 65535;
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }

                    return -1;
                }

                IntReceiverLength[sAxis] = 7;

                ReadData(sAxis, 0x04, 0, 0x80, 0, 1);
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    ListData = (UInt16)(BytReceiver[sAxis][3] << 8);
                    ListData = (UInt16)(BytReceiver[sAxis][4] | ListData);

                    if ((ListData & 0x00002000) == 0x00002000)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (System.Exception ex)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetMotionPositiveLimitStatus出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetMotionPositiveLimitStatus function has an error!", "Prompt", MessageBoxButtons.OK);
                }

                return -1;
            }
        }

        /// <summary>
        /// Same decoding as GetPulseSetPosition but from holding register 0x24. It returns 1 with
        /// lPosition set, or -1 with lPosition unchanged.
        /// </summary>
        private short GetMotorSetPosition(Int16 sAxis, ref Int64 lPosition)
        {
            Int32 lTemp;

            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }

                    return -1;
                }

                IntReceiverLength[sAxis] = 9;

                // Two registers are requested, so the reply must reach 9 bytes before bytes 3 to 6
                // are read.
                ReadData(sAxis, 0x03, 0, 0x24, 0, 2);
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    lTemp = 0;

                    // Big-endian assembly into an Int32: 00 01 00 00 gives 65536, and FF FF FF FF
                    // gives -1.
                    lTemp = BytReceiver[sAxis][3] << 24;
                    lTemp = BytReceiver[sAxis][4] << 16 | lTemp;
                    lTemp = BytReceiver[sAxis][5] << 8 | lTemp;
                    lTemp = BytReceiver[sAxis][6] | lTemp;

                    lPosition = lTemp;

                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            catch (System.Exception ex)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetMotorSetPosition出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetMotorSetPosition function has an error!", "Prompt", MessageBoxButtons.OK);
                }

                return -1;
            }
        }

        /// <summary>
        /// Reads the signed one-word value at input register 0x45 and scales it into sSpeed,
        /// rounded to two decimals. It returns 1 on success, or -1 with sSpeed unchanged.
        /// </summary>
        private short GetRunRealTimeSpeed(Int16 sAxis, ref float sSpeed)
        {
            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                // The index range is checked only after BlnAxisConnect has already been read with
                // the same index.
                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                IntReceiverLength[sAxis] = 7;

                // Function 0x04 with one register, so the reply must be at least 7 bytes.
                ReadData(sAxis, 0x04, 0, 0x45, 0, 1);
                if (BytReceiver[sAxis].Length >= IntReceiverLength[sAxis])
                {
                    Int16 lTemp = 0;

                    // The word is cast to Int16, so a high byte of 0x80 or more gives a negative
                    // raw value and a negative speed.
                    lTemp = (Int16)(BytReceiver[sAxis][3] << 8);
                    lTemp = (Int16)(BytReceiver[sAxis][4] | lTemp);

                    // The value is raw × 5 / 16 × (10^6 / 60), then rounded to 2 places. For
                    // example, raw 16 gives 5 × 16666.67, which is 83333.33, and raw -16 gives
                    // -83333.33.
                    sSpeed = Convert.ToSingle(Math.Round(5 * Convert.ToSingle(lTemp) / 16 * (Math.Pow(10, 6) / 60), 2));

                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            catch (System.Exception ex)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("函数GetRunRealTimeSpeed出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The GetRunRealTimeSpeed function has an error!", "Prompt", MessageBoxButtons.OK);
                }

                return -1;
            }
        }

        /// <summary>
        /// Runs a write, write, read, write sequence on register 0 of the axis and returns 1 once
        /// the final write is sent. It refuses a disconnected, out-of-range or busy axis with -1
        /// and a message. A short read reply also returns -1 after the two first writes have
        /// already been sent.
        /// </summary>
        private short RunToEncoderNegativeLimit(System.Int16 sAxis)
        {
            byte hByte, lByte;
            UInt16 ListData = 65535;

            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                // BlnBusy is only checked here, not set; these write commands refuse to start
                // while it is true.
                if (BlnBusy[sAxis] == true)
                {

                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Busy, try later!", "Prompt", MessageBoxButtons.OK);
                    }

                    return -1;
                }

                // Timer10 stays stopped from here until the method returns, and every exit past
                // this point, including the catch, starts it again.
                Timer10.Stop();

                hByte = 0;
                lByte = 0;

                IntReceiverLength[sAxis] = 8;

                // First writes 0 to register 0 with function 0x06. The two bytes are passed lByte
                // first, then hByte, which is the same parameter order used for the final write.
                WriteData(Convert.ToByte(sAxis), 0x06, 0, 0, lByte, hByte);

                hByte = 0;
                lByte = 0x10;

                IntReceiverLength[sAxis] = 8;

                // Then writes a word with 0x10 in the lByte position. The read that follows sees
                // the result of both writes.
                WriteData(Convert.ToByte(sAxis), 0x06, 0, 0, lByte, hByte);

                IntReceiverLength[sAxis] = 7;

                // Reads register 0 back with function 0x04 so that the final write can keep its
                // existing bits.
                ReadData(sAxis, 0x04, 0, 0x00, 0, 1);
                // The threshold is a literal 7 here rather than IntReceiverLength, though both
                // equal 7 at this point.
                if (BytReceiver[sAxis].Length >= 7)
                {
                    ListData = (UInt16)(BytReceiver[sAxis][3] << 8);
                    ListData = (UInt16)(BytReceiver[sAxis][4] | ListData);
                }
                else
                {
                    Timer10.Start();
                    return -1;
                }

                // Read-modify-write: the word read back from address 0 keeps its other bits and
                // only 0x0400 is added. If it reads back 0x0010, 0x0410 is written. When the reply
                // is shorter than 7 bytes, nothing more is written and -1 is returned.
                ListData = (UInt16)(ListData | 0x0400);
                // hByte receives the low byte and lByte the high byte of the word, so passing
                // lByte first sends the word high byte first. For example, 0x0410 goes out as 04
                // then 10.
                hByte = (byte)(ListData & 0x00FF);
                lByte = (byte)((ListData & 0xFF00) >> 8);

                IntReceiverLength[sAxis] = 8;

                WriteData(Convert.ToByte(sAxis), 0x06, 0, 0, lByte, hByte);

                // Timer10 is started only after the last write, so it never ticks between the read
                // and the write that depends on it.
                Timer10.Start();

                return 1;
            }
            catch (System.Exception ex)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("函数RunToEncoderNegativeLimit出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The RunToEncoderNegativeLimit function has an error!", "Prompt", MessageBoxButtons.OK);
                }

                // Timer10 is also restarted when an exception occurs, even when the failure
                // happened before it was stopped.
                Timer10.Start();

                return -1;
            }
        }

        /// <summary>
        /// Identical sequence to RunToEncoderNegativeLimit except that the final write adds bit
        /// 0x0800 instead of 0x0400.
        /// </summary>
        private short RunToEncoderPositiveLimit(System.Int16 sAxis)
        {
            byte hByte, lByte;
            UInt16 ListData = 65535;

            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                if (BlnBusy[sAxis] == true)
                {

                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Busy, try later!", "Prompt", MessageBoxButtons.OK);
                    }

                    return -1;
                }

                Timer10.Stop();

                hByte = 0;
                lByte = 0;

                IntReceiverLength[sAxis] = 8;

                WriteData(Convert.ToByte(sAxis), 0x06, 0, 0, lByte, hByte);

                hByte = 0;
                lByte = 0x10;

                IntReceiverLength[sAxis] = 8;

                WriteData(Convert.ToByte(sAxis), 0x06, 0, 0, lByte, hByte);

                IntReceiverLength[sAxis] = 7;

                ReadData(sAxis, 0x04, 0, 0x00, 0, 1);
                if (BytReceiver[sAxis].Length >= 7)
                {
                    ListData = (UInt16)(BytReceiver[sAxis][3] << 8);
                    ListData = (UInt16)(BytReceiver[sAxis][4] | ListData);
                }
                else
                {
                    Timer10.Start();
                    return -1;
                }

                // Keeps the bits read back and adds 0x0800. For example, a read of 0x0010 becomes
                // 0x0810, which is sent as 08 then 10.
                ListData = (UInt16)(ListData | 0x0800);
                hByte = (byte)(ListData & 0x00FF);
                lByte = (byte)((ListData & 0xFF00) >> 8);

                IntReceiverLength[sAxis] = 8;

                WriteData(Convert.ToByte(sAxis), 0x06, 0, 0, lByte, hByte);

                Timer10.Start();

                return 1;
            }
            catch (System.Exception ex)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("函数RunToEncoderPositiveLimit出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The RunToEncoderPositiveLimit function has an error!", "Prompt", MessageBoxButtons.OK);
                }

                Timer10.Start();

                return -1;
            }
        }

        /// <summary>
        /// Writes a zero word to register 0 with function 0x06 after the same connection, range and
        /// busy checks as the run commands. It returns 1 once the write is sent.
        /// </summary>
        private short Reset(System.Int16 sAxis)
        {
            byte hByte, lByte;

            try
            {
                if (BlnAxisConnect[sAxis] == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("运动控制器" + StrAxisNameCh[sAxis] + "未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller " + StrAxisNameEn[sAxis] + " not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                if ((sAxis < 0) || (sAxis > 5))
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("轴索引只能是0到5之间的整数！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Axis indexes can only be integers between 0 and 5!", "Prompt", MessageBoxButtons.OK);
                    }
                    return -1;
                }

                if (BlnBusy[sAxis] == true)
                {

                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Busy, try later!", "Prompt", MessageBoxButtons.OK);
                    }

                    return -1;
                }

                // Timer10 is stopped only around the single write and is started again on the
                // success path.
                Timer10.Stop();

                lByte = 0x00;
                hByte = 0x00;

                IntReceiverLength[sAxis] = 8;

                // Both bytes are zero, so their order does not matter here; 8 reply bytes are
                // expected for this write.
                WriteData(Convert.ToByte(sAxis), 0x06, 0, 0, lByte, hByte);

                Timer10.Start();

                return 1;
            }
            catch (System.Exception ex)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("函数Reset出现错误！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("The Reset function has an error!", "Prompt", MessageBoxButtons.OK);
                }

                return -1;
            }

        }

        /// <summary>
        /// On an explicit Dispose (disposing true), the component container is released first. The
        /// base class always runs its own cleanup afterwards, including on the finalizer path where
        /// disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
