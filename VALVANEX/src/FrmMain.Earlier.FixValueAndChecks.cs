/*
 * Runs and checks fixed-distance moves on up to six axes of a motion controller, and checks a
 * table-driven motion plan before it runs. FixValueChange works in two passes. The first pass
 * validates every configured and selected axis and returns -1 on the first failure, before
 * anything moves. The second pass starts one relative move per axis, corrects the target for axes
 * read through a grating ruler, and marks each axis busy in shared per-axis arrays. DelayWait is a
 * polling wait that keeps the UI alive and stops early on a stop flag. Check5BPorject validates
 * the grid, the cycle count and each axis's travel before a plan is run, returning -1 or 1.
 */
using System;
using System.Windows.Forms;
using Leadshine.SMC.IDE.Motion;
using System.Xml; //XML

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        #region 定值运动控制函数
        /// <summary>
        /// 定值运动控制函数
        /// </summary>
        /// <param name="sUseAxis">轴使能数组</param>
        /// <param name="lChangeValue">定值数值</param>
        /// <param name="sDirection">调整方向</param>
        /// <param name="lInitSpeed">起始速度数组</param>
        /// <param name="lMaxSpeed">最大速度数组</param>
        private Int16 FixValueChange(Int16[] sUseAxis, long[] lChangeValue, Int16 sDirection, long[] lInitSpeed, long[] lMaxSpeed)
        {
            Int16 i;
            // Axis position in the same units as lChangeValue and lng5BTotalTravel, that is
            // controller units multiplied by dbl5BPulseEquivalent.
            long lAxisPos;
            long lRatingPosition;							//光栅尺位置
            double dbValue = 0;
            // Per-axis factor from value units back to controller units, used to scale both the
            // speeds and the move distance.
            double[] dbConvers = new double[6];

            //运动前的检测
            for (i = 0; i < 6; i++)
            {
                //有该轴
                if (int5BAxisType[i] != 0)
                {
                    //轴选中 
                    if (sUseAxis[i] == 1)
                    {
                        //当量数据转换固高单位:1当量=多少个脉冲   
                        dbConvers[i] = 1 / dbl5BPulseEquivalent[i];

                        // The result is kept in the shared status array. A value of 0 is taken as
                        // "still moving", and any nonzero shr5BMoveType (the second pass sets it
                        // to 4) also blocks a new move.
                        shr5BAxisMoveStatus[i] = LTSMC.smc_check_done(_ConnectNo, (ushort)i);

                        // 如果当前轴在运动
                        if (shr5BAxisMoveStatus[i] == 0 || shr5BMoveType[i] != 0)
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("当前移动轴仍在运行中，请等待!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("Movement axis is running, pls wait!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // Because every check runs before the motion pass, one failing axis
                            // cancels the moves of all selected axes.
                            return -1;
                        }
                        if (!IsNumber(lChangeValue[i].ToString()))
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("定值数据为空或非数值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("Constant value data is null or a non-numerical value!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            return -1;
                        }
                        // In automatic plan mode the sign and travel checks are skipped; only the
                        // busy and IsNumber checks apply there.
                        if (!BlnAutoRun)
                        {
                            if (lChangeValue[i] <= 0)
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show("定值数据必须大于零!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Constant value data must be greater than 0!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                return -1;
                            }
                            LTSMC.smc_get_position_unit(_ConnectNo, (ushort)i, ref dbValue);
                            // Example: with an equivalent of 0.5, a controller position of 100
                            // gives lAxisPos 50. A change of 10 then moves 10 * (1/0.5) = 20
                            // controller units.
                            lAxisPos = Convert.ToInt64(dbValue * dbl5BPulseEquivalent[i]);
                            //非环形轴
                            if (int5BAxisType[i] != 2)
                            {
                                // sDirection multiplies the change, so a negative direction lowers
                                // the target. Axes of type 2 skip both the upper and the lower
                                // bound check.
                                if (lAxisPos + lChangeValue[i] * sDirection > lng5BTotalTravel[i])
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        MessageBox.Show("最终位置将大于总行程，请修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Final position will be greater than stroke, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    return -1;
                                }
                                // A negative target is accepted for type 3 axes and for axes with
                                // a grating ruler; every other axis must stay at or above zero.
                                if (lAxisPos + lChangeValue[i] * sDirection < 0)
                                {
                                    //R轴不检测
                                    if (int5BAxisType[i] != 3)
                                    {
                                        //光栅轴不检测
                                        if (shr5BGratingRuler[i] != 1)
                                        {
                                            if (ShrLanguage == 0)
                                            {
                                                MessageBox.Show("最终位置将小于参考零位，请修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                            else
                                            {
                                                MessageBox.Show("Final position will be smaller than zero reference, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                            return -1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //初始化跳出真空上抛标记
            bln5BStop = false;
            // Controls are disabled and Timer5B is stopped before any move starts, so nothing else
            // acts on the axes while they travel.
            ControlEnabled(false);
            Timer5B.Stop();
            for (i = 0; i < 6; i++)
            {
                //有该轴
                if (int5BAxisType[i] != 0)
                {
                    //轴选中 
                    if (sUseAxis[i] == 1)
                    {
                        LTSMC.smc_get_position_unit(_ConnectNo, (ushort)i, ref dbValue);
                        lAxisPos = Convert.ToInt64(dbValue * dbl5BPulseEquivalent[i]);
                        #region 光栅尺起始位置12.02位置处偏离较大
                        //定值运动
                        if (shr5BGratingRuler[i] == 1)
                        {
                            //读取光栅位置
                            LTSMC.smc_get_encoder_unit(_ConnectNo, (ushort)i, ref dbValue);
                            // The encoder reading is scaled by the grating accuracy rather than
                            // the pulse equivalent, so lRatingPosition is in grating counts.
                            lRatingPosition = Convert.ToInt64(dbValue * dbl5BGratingAccuracy[i]);
                            //光栅实际位置 = 当前位置+当前位置/线补系数
                            if (lRatingPosition > 0)
                            {
                                // Linear compensation. Example: with lRatingPosition 10000 and a
                                // calibration of 1000, the corrected position is 10000 + 10 =
                                // 10010. The adjustment lChangeValue*sDirection is then added, for
                                // example +500 gives 10510.
                                lng5BMovePos[i] = lRatingPosition + Convert.ToInt64(lRatingPosition / lng5BLinearCalibration[i]);
                            }
                            else
                            {
                                lng5BMovePos[i] = lRatingPosition - Convert.ToInt64(lRatingPosition / lng5BLinearCalibration[i]);
                            }
                            //实际位置 = 光栅实际位置 + 调整位置
                            lng5BMovePos[i] = lng5BMovePos[i] + lChangeValue[i] * sDirection;
                            //调整后运动位置 = 实际位置 - 实际位置/线补系数
                            if (lng5BMovePos[i] + Convert.ToInt64(lng5BMovePos[i] / lng5BLinearCalibration[i]) < 0)
                            {
                                // When the corrected target plus its correction is still negative,
                                // the correction is added once more, keeping the result negative.
                                lng5BMovePos[i] = lng5BMovePos[i] + Convert.ToInt64(lng5BMovePos[i] / lng5BLinearCalibration[i]);
                            }
                            else
                            {
                                // Otherwise the correction is removed again. Continuing the
                                // example: |10 - 10510| = 10500, which is the position sent to the
                                // axis.
                                lng5BMovePos[i] = Math.Abs(Convert.ToInt64(lng5BMovePos[i] / lng5BLinearCalibration[i]) - lng5BMovePos[i]);
                            }
                            // Equal positions mean there is nothing to move. The move itself is
                            // relative, by the difference between the target and the uncorrected
                            // grating position.
                            if (lRatingPosition != lng5BMovePos[i])
                            {
                                // Start and maximum speeds are converted to controller units. The
                                // values 0.2, 0.1 and 100 are fixed for every axis.
                                LTSMC.smc_set_profile_unit(_ConnectNo, (ushort)i, lInitSpeed[i] * dbConvers[i], lMaxSpeed[i] * dbConvers[i], 0.2, 0.1, 100);
                                // The trailing 0 selects a relative move. Example: target 10500
                                // minus reading 10000 gives a distance of 500 * dbConvers.
                                LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, (lng5BMovePos[i] - lRatingPosition) * dbConvers[i], 0);
                            }
                            else
                            {
                                // Controls are re-enabled and the method returns at once. Axes
                                // later in the loop are not moved, and Timer5B is not restarted on
                                // this path.
                                ControlEnabled(true);
                                return 0;
                            }
                        }
                        else
                        {
                            // The target is kept in lng5BMovePos for later use, while the
                            // controller receives only the relative distance on the next lines.
                            lng5BMovePos[i] = lAxisPos + lChangeValue[i] * sDirection;

                            LTSMC.smc_set_profile_unit(_ConnectNo, (ushort)i, lInitSpeed[i] * dbConvers[i], lMaxSpeed[i] * dbConvers[i], 0.2, 0.1, 100);
                            // Same profile as the grating branch, but the distance is simply the
                            // signed change converted to controller units.
                            LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, lChangeValue[i] * sDirection * dbConvers[i], 0);
                        }

                        #endregion
                        // The label text shows whether this is a manual fixed move or part of a
                        // plan run. After it, the axis gets move type 4, which makes the first
                        // pass reject further moves on it, and its grating stability count is
                        // reset to 0.
                        if (!BlnAutoRun)
                        {
                            if (ShrLanguage == 0)
                            {
                                tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：定值移动中...";
                            }
                            else
                            {
                                tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Constant value moving...";
                            }
                        }
                        else
                        {
                            if (ShrLanguage == 0)
                            {
                                tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：方案运行中...";
                            }
                            else
                            {
                                tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Project running...";
                            }
                        }
                        //定值运动中
                        shr5BMoveType[i] = 4;
                        //光栅尺状态置位
                        ShrStabNumb[i] = 0;
                    }
                }
            }
            // Focus goes to the stop button for the current mode, so a key press stops the right
            // activity.
            if (!BlnAutoRun)
            {
                //定值运行状态下停止焦点置于停止按键上
                BtnStop.Focus();
            }
            else
            {
                BtnStopProject.Focus();
            }
            // Delay5B is called with the selected-axis array once all moves have been started, and
            // before the timer is restarted.
            Delay5B(10000000, sUseAxis);
            // Timer5B is restarted only in manual mode.
            if (!BlnAutoRun)
            {
                Timer5B.Start();
            }
            // 0 means the moves were started. Validation failures return -1.
            return 0;
        }
        //延时函数（2010-9-4)   
        public void DelayWait(Int32 milliSecond)
        {
            // Busy-wait on Environment.TickCount in milliseconds. Application.DoEvents inside the
            // loop lets clicks still be handled while waiting.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)//毫秒 
            {
                // shrSCType chooses which stop flag ends the wait early. FixValueChange clears
                // bln5BStop before moving, so a stop raised during the move ends this wait.
                if (shrSCType == 0)
                {
                    if (bln34Stop)
                    {
                        return;
                    }
                }
                else
                {
                    if (bln5BStop)
                    {
                        return;
                    }
                }
                // The wait also ends as soon as frmMainShow is false.
                if (!frmMainShow)
                {
                    return;
                }
                // Without DoEvents the UI thread would block for the whole wait, and no handler
                // could set the stop flags.
                Application.DoEvents();
            }
        }
        #endregion         
        #region 5B方案运行前的参数检测
        //5B方案运行前的参数检测
        private Int16 Check5BPorject()
        {
            // iIndex holds the 1-based number of the first grid row with an empty cell, or -1
            // while every row is filled.
            Int32 iIndex = -1;
            Int32 i;
            UInt16 us;
            long lInitPos = 0;
            double[] dbSumOfProgram = new double[6];
            double dbAxisPos = 0;
            string[] strChnAxis = new string[6];

            // TxtTotalCycle must be numeric and positive, because later it multiplies every axis's
            // per-cycle distance.
            if (!IsNumber(TxtTotalCycle.Text))
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("总循环次数为非数字或空白，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Total circulation times is not a figure or is null, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return -1;
            }
            if (Convert.ToInt32(TxtTotalCycle.Text) <= 0)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("总循环次数必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Total circulation times must be greater than 0, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return -1;
            }
            // Axis names used only in the travel messages at the end, indexed 0 to 5 in the same
            // order as the per-axis arrays.
            if (ShrLanguage == 0)
            {
                strChnAxis[0] = "X轴";
                strChnAxis[1] = "Y轴";
                strChnAxis[2] = "Z轴";
                strChnAxis[3] = "R轴";
                strChnAxis[4] = "T1轴";
                strChnAxis[5] = "T2轴";
            }
            else
            {
                strChnAxis[0] = "X-Axis";
                strChnAxis[1] = "Y-Axis";
                strChnAxis[2] = "Z-Axis";
                strChnAxis[3] = "R-Axis";
                strChnAxis[4] = "T1-Axis";
                strChnAxis[5] = "T2-Axis";
            }
            //检测初始位置是否为空
            for (us = 0; us < 6; us++)
            {
                if (int5BAxisType[us] != 0)
                {
                    // Each configured axis needs an initial-position choice, because the travel
                    // check reads it to choose the starting point.
                    if (CboInitPos[us].Text == "")
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show(StrAxisNameCh[us] + "的初始位置为空，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Initial position of " + StrAxisNameEn[us] + " axis is null, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return -1;
                    }
                }
            }
            //表格是否为空白、是否为数字
            for (us = 0; us < GrdProject.RowCount; us++)
            {
                // Convert.ToString returns an empty string for a null cell, so a null cell counts
                // as empty just like blank text. Columns 1 to 6 are checked.
                if (Convert.ToString(GrdProject.Rows[us].Cells[1].Value) == "" || Convert.ToString(GrdProject.Rows[us].Cells[2].Value) == ""
                    || Convert.ToString(GrdProject.Rows[us].Cells[3].Value) == "" || Convert.ToString(GrdProject.Rows[us].Cells[4].Value) == ""
                    || Convert.ToString(GrdProject.Rows[us].Cells[5].Value) == "" || Convert.ToString(GrdProject.Rows[us].Cells[6].Value) == "")
                {
                    //获取信息为空的行
                    if (iIndex == -1)
                    {
                        // Empty rows skip the numeric checks below. Only the first empty row is
                        // recorded.
                        iIndex = us + 1;
                    }
                    continue;
                }
                else
                {
                    // iIndex is the empty row's index plus one, so any filled row after an empty
                    // one satisfies iIndex <= us and is rejected.
                    if (iIndex != -1 && iIndex <= us)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("表格中有信息为空的行，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Information in table is null, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return -1;
                    }
                }
                // Columns 2 to 6 must be numeric. The message shows the row 1-based and the column
                // by its cell index.
                for (i = 2; i < 7; i++)
                {
                    if (!IsNumber(GrdProject.Rows[us].Cells[i].Value.ToString()))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("表格中第" + (us + 1).ToString() + "行第" + i.ToString() + "列为非数字，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("The " + (us + 1).ToString() + " line and " + i.ToString() + " column in table are not figures, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return -1;
                    }
                }
            }
            // After the loop, us equals RowCount. Example: 3 rows with row 2 empty gives iIndex 2
            // <= 3, so an empty row anywhere, including the last, is rejected.
            if (iIndex != -1 && iIndex <= us)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("表格中有信息为空的行，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Information in table is null, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return -1;
            }
            //速度必须大于零、延时必须大于等于零、循环次数必须大于零
            for (us = 0; us < GrdProject.RowCount; us++)
            {
                // Column 3 is the initial speed and column 4 the maximum speed, both must be above
                // zero. Column 5 is the delay, which may be zero. Column 6 is the row's cycle
                // count, which must be above zero.
                if (Convert.ToInt32(GrdProject.Rows[us].Cells[3].Value.ToString()) <= 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (us + 1).ToString() + "行初始速度必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Initial speed in the " + (us + 1).ToString() + " line of table must be greater than 0, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return -1;
                }
                if (Convert.ToInt32(GrdProject.Rows[us].Cells[4].Value.ToString()) <= 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (us + 1).ToString() + "行最大速度必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Max. speed in the " + (us + 1).ToString() + " line of table must be greater than 0, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return -1;
                }
                if (Convert.ToInt32(GrdProject.Rows[us].Cells[5].Value.ToString()) < 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (us + 1).ToString() + "行延时必须大于等于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Delay in the " + (us + 1).ToString() + " line of table must be ≥ 0, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return -1;
                }
                if (Convert.ToInt32(GrdProject.Rows[us].Cells[6].Value.ToString()) <= 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (us + 1).ToString() + "行循环次数必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Total circulation times in the " + (us + 1).ToString() + " line of table must be greater than 0, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return -1;
                }
            }
            //计算运动距离
            for (us = 0; us < GrdProject.RowCount; us++)
            {
                // Column 1 names the axis. The Chinese and English labels map to the same index,
                // so either language's label counts toward the same axis.
                switch (GrdProject.Rows[us].Cells[1].Value.ToString())
                {
                    case "X 轴":
                    case "X-Axis":
                        // Each row adds distance (column 2) times its cycles (column 6). Example:
                        // X rows of 200×3 and -50×2 give dbSumOfProgram[0] = 500.
                        dbSumOfProgram[0] =
                        dbSumOfProgram[0] + Convert.ToInt64(GrdProject.Rows[us].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[us].Cells[6].Value);
                        break;
                    case "Y 轴":
                    case "Y-Axis":
                        dbSumOfProgram[1] =
                        dbSumOfProgram[1] + Convert.ToInt64(GrdProject.Rows[us].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[us].Cells[6].Value);
                        break;
                    case "Z 轴":
                    case "Z-Axis":
                        dbSumOfProgram[2] =
                        dbSumOfProgram[2] + Convert.ToInt64(GrdProject.Rows[us].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[us].Cells[6].Value);
                        break;
                    case "R 轴":
                    case "R-Axis":
                        dbSumOfProgram[3] =
                        dbSumOfProgram[3] + Convert.ToInt64(GrdProject.Rows[us].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[us].Cells[6].Value);
                        break;
                    case "T1 轴":
                    case "T1-Axis":
                        dbSumOfProgram[4] =
                        dbSumOfProgram[4] + Convert.ToInt64(GrdProject.Rows[us].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[us].Cells[6].Value);
                        break;
                    case "T2 轴":
                    case "T2-Axis":
                        dbSumOfProgram[5] =
                        dbSumOfProgram[5] + Convert.ToInt64(GrdProject.Rows[us].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[us].Cells[6].Value);
                        break;
                    // A row whose axis label matches no case adds nothing to any sum.
                    default:
                        break;
                }
            }
            for (us = 0; us < 6; us++)
            {
                if (int5BAxisType[us] != 0)
                {
                    // A return-to-zero choice in either language starts the check at position 0.
                    // Any other choice uses the current controller position, converted with the
                    // pulse equivalent.
                    if (CboInitPos[us].Text == "限  位  归  零" || CboInitPos[us].Text == "Return to Zero")
                    {
                        lInitPos = 0;
                    }
                    else
                    {
                        LTSMC.smc_get_position_unit(_ConnectNo, us, ref dbAxisPos);
                        lInitPos = Convert.ToInt64(dbAxisPos * dbl5BPulseEquivalent[us]);
                    }
                    // Only the upper limit is checked. Example: start 1000, per-cycle sum 500 and
                    // 4 total cycles give 3000, which must not exceed lng5BTotalTravel.
                    if (lInitPos + dbSumOfProgram[us] * Convert.ToInt64(TxtTotalCycle.Text) > lng5BTotalTravel[us])
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show(strChnAxis[us] + "的最终运动位置超过最大行程，请修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Final motion position of Axis " + strChnAxis[us] + " exceeds max. stroke, pls modify!", "Prompt", MessageBoxButtons.OK);
                        }
                        return -1;
                    }
                }
            }
            // 1 means every check passed. Every failure shows a message first and returns -1.
            return 1;
        }
        #endregion
    }
}
