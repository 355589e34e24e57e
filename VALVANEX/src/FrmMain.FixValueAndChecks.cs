/*
 * Validates and starts fixed-amount relative moves on up to six axes, paces blocking waits that
 * end early on a stop request, and checks a step table before it runs. FixValueChange checks every
 * enabled axis first and commands nothing unless all of them pass. Only then does it stop Timer5B,
 * send each move and record the new target in lng5BDesiredPos, which later calls build on.
 * DelayWait pumps UI messages so the stop flags and frmMainShow can change while it waits.
 * Check5Bor10Porject reads GrdProject, TxtTotalCycle and CboInitPos and returns 1 when the table
 * passes, or -1 after showing a message.
 */
using System;
using System.Windows.Forms;
using System.Threading;//多线程库
using Leadshine;
using Leadshine.SMC.IDE.Motion;

namespace VALVANEX
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        //功能函数
        public short FixValueChange(short[] sUseAxis, Int64[] lChangeValue, short sDirection,
            Int64[] lInitSpeed, Int64[] lMaxSpeed)
        /*sUseAxis[轴号]：0不启用轴，1启用轴.
         * lChangeValue[轴号]：定值改变量.
         * sDirection[轴号]：运动方向，0负方向，1正方向.
         * lInitSpeed[轴号]：初速度.
         * lMaxSpeed[轴号]：最大速度.*/
        {
            Int16 shrTempLoop;
            Int64 i;
            double dblCurrPos = 0;
            // Only enabled axes get a factor here, so disabled ones stay 0. For example, a pulse
            // equivalent of 1000 gives 0.001 units per pulse.
            double[] dblUnitsPerPulse = new double[6]{0,0,0,0,0,0};

            // First pass checks all enabled axes before anything moves, so an error on a later
            // axis also blocks the earlier ones.
            for (shrTempLoop = 0; shrTempLoop < 6; shrTempLoop++)
            {
                if (int5BAxisType[shrTempLoop] != 0 && sUseAxis[shrTempLoop] == 1)
                {
                    dblUnitsPerPulse[shrTempLoop] = 1 / dbl5BPulseEquivalent[shrTempLoop];

                    // A done status of 0, or a nonzero shr5BMoveType from an earlier command,
                    // counts as the axis still moving.
                    shr5BAxisMoveStatus[shrTempLoop] = LTSMC.smc_check_done(_ConnectNo, (ushort)shrTempLoop);
                    if ((shr5BAxisMoveStatus[shrTempLoop] == 0) || (shr5BMoveType[shrTempLoop] != 0))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Movement axis is running, pls wait.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return -1;
                    }
                    //判断参数是否合法
                    if (!IsNumber(lChangeValue[shrTempLoop].ToString()))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("定值数据为空或非数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Constant value data is null or a non-numerical value.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return -1;
                    }
                    // During an automatic run only the busy and numeric checks apply; the
                    // positive-value and travel checks are skipped.
                    if (!BlnAutoRun)
                    {
                        if (lChangeValue[shrTempLoop] <= 0)
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("定值数据必须大于零.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Constant value data must be greater than 0.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            return -1;
                        }

                        // Controller position in units times the pulse equivalent gives pulses.
                        // For example, 2.5 units × 1000 = 2500 pulses.
                        LTSMC.smc_get_position_unit(_ConnectNo, (ushort)shrTempLoop, ref dblCurrPos);
                        i = Convert.ToInt64(dblCurrPos * dbl5BPulseEquivalent[shrTempLoop]);

                        if (int5BAxisType[shrTempLoop] != 2)
                        //旋转轴不判断位置范围
                        {
                            // Upper bound: with i = 2500, a change of 600 and sDirection 1, the
                            // target 3100 must not exceed lng5BTotalTravel.
                            if ((i + lChangeValue[shrTempLoop] * sDirection) > lng5BTotalTravel[shrTempLoop])
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show("最终位置将大于总行程，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Final position will be greater than stroke, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                return -1;
                            }
                            // The lower bound is skipped for axis type 3 and for axes with a
                            // grating ruler, so those may go below zero.
                            if (((i + lChangeValue[shrTempLoop] * sDirection) < 0) && (int5BAxisType[shrTempLoop] != 3) && (shr5BGratingRuler[shrTempLoop] != 1))
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show("最终位置将小于参考零位，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Final position will be smaller than zero reference, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                return -1;
                            }
                        }
                    }
                }
            }
            // State changes only after every axis has passed. Clearing bln5BStop means an earlier
            // stop request does not cut short DelayWait calls made while ShrSCType is 1.
            bln5BStop = false;
            ControlEnabled(false);
            //配置速度
            Timer5B.Stop();	//暂停定时器，让其不去读轴状态
            // Second pass: it sends the moves and records each axis's new target.
            for (shrTempLoop = 0; shrTempLoop < 6; shrTempLoop++)
            {
                if (int5BAxisType[shrTempLoop] != 0 && sUseAxis[shrTempLoop] == 1)
                {
                    // Grating-ruler axes keep their target in encoder counts and correct it by
                    // lng5BLinearCalibration before moving.
                    if (shr5BGratingRuler[shrTempLoop] == 1)
                    {
                        // On first use the stored target is seeded from the encoder reading scaled
                        // by dbl5BGratingAccuracy. Later calls reuse the stored target instead of
                        // reading the encoder again.
                        if (bln5BFirstUseDesiredPos[shrTempLoop])
                        {
                            LTSMC.smc_get_encoder_unit(_ConnectNo, (ushort)shrTempLoop, ref dblCurrPos);
                            Int64 iDesiredPos = Convert.ToInt64(dblCurrPos * dbl5BGratingAccuracy[shrTempLoop]);
                            bln5BFirstUseDesiredPos[shrTempLoop] = false;
                            lng5BDesiredPos[shrTempLoop] = iDesiredPos;
                        }
                        // Worked example: a stored target of 10000 with calibration 1000 gives
                        // 10000 + 10 = 10010. A change of 5000 with sDirection 1 then gives 15010.
                        if (lng5BDesiredPos[shrTempLoop] > 0)
                        {
                            lng5BMovePos[shrTempLoop] =
                                lng5BDesiredPos[shrTempLoop] + Convert.ToInt64(lng5BDesiredPos[shrTempLoop] / lng5BLinearCalibration[shrTempLoop]);
                        }
                        else
                        {
                            lng5BMovePos[shrTempLoop] =
                                lng5BDesiredPos[shrTempLoop] - Convert.ToInt64(lng5BDesiredPos[shrTempLoop] / lng5BLinearCalibration[shrTempLoop]);
                        }
                        lng5BMovePos[shrTempLoop] = lng5BMovePos[shrTempLoop] + lChangeValue[shrTempLoop] * sDirection;
                        // With 15010 the sum 15010 + 15 is not negative, so the else branch gives
                        // |15 − 15010| = 14995.
                        if ((lng5BMovePos[shrTempLoop] + Convert.ToInt64(lng5BMovePos[shrTempLoop] / lng5BLinearCalibration[shrTempLoop])) < 0)
                        {
                            lng5BMovePos[shrTempLoop] = lng5BMovePos[shrTempLoop] + Convert.ToInt64(lng5BMovePos[shrTempLoop] / lng5BLinearCalibration[shrTempLoop]);
                        }
                        else
                        {
                            lng5BMovePos[shrTempLoop] = Math.Abs(Convert.ToInt64(lng5BMovePos[shrTempLoop] / lng5BLinearCalibration[shrTempLoop]) - lng5BMovePos[shrTempLoop]);
                        }
                        // If the calibrated target equals the stored one there is nothing to move,
                        // so no move is sent for this axis and the remaining axes are still handled.
                        if (lng5BDesiredPos[shrTempLoop] != lng5BMovePos[shrTempLoop])
                        {
                            LTSMC.smc_set_profile_unit(_ConnectNo, (ushort)shrTempLoop, lInitSpeed[shrTempLoop] * dblUnitsPerPulse[shrTempLoop], lMaxSpeed[shrTempLoop] * dblUnitsPerPulse[shrTempLoop], 0.2, 0.1, 100);
                            // The last argument 0 makes this a relative move of new target minus
                            // stored target, scaled by dblUnitsPerPulse. In the example that is 14995 -
                            // 10000 = 4995 counts.
                            LTSMC.smc_pmove_unit(_ConnectNo, (ushort)shrTempLoop, (lng5BMovePos[shrTempLoop] - lng5BDesiredPos[shrTempLoop]) * dblUnitsPerPulse[shrTempLoop], 0);
                        }
                    }
                    else
                    {
                        if (bln5BFirstUseDesiredPos[shrTempLoop])
                        {
                            LTSMC.smc_get_position_unit(_ConnectNo, (ushort)shrTempLoop, ref dblCurrPos);
                            i = Convert.ToInt64(dblCurrPos * dbl5BPulseEquivalent[shrTempLoop]);
                            bln5BFirstUseDesiredPos[shrTempLoop] = false;
                            lng5BDesiredPos[shrTempLoop] = i;
                        }

                        // Plain axes add the change directly, so the move sent is just change ×
                        // direction. The stored target then becomes this sum, and the next call
                        // starts from the commanded position, not a fresh reading.
                        lng5BMovePos[shrTempLoop] = lng5BDesiredPos[shrTempLoop] + lChangeValue[shrTempLoop] * sDirection;

                        // Start and maximum speeds are converted from pulses per second to units;
                        // the fixed arguments after them are the same for every axis.
                        LTSMC.smc_set_profile_unit(_ConnectNo, (ushort)shrTempLoop, lInitSpeed[shrTempLoop] * dblUnitsPerPulse[shrTempLoop], lMaxSpeed[shrTempLoop] * dblUnitsPerPulse[shrTempLoop], 0.2, 0.1, 100);
                        LTSMC.smc_pmove_unit(_ConnectNo, (ushort)shrTempLoop, lChangeValue[shrTempLoop] * sDirection * dblUnitsPerPulse[shrTempLoop], 0);
                    }
                    //锁定当前的位置为期望位置
                    lng5BDesiredPos[shrTempLoop] = lng5BMovePos[shrTempLoop];

                    // The status text differs only in English, where an automatic run shows the
                    // project-running wording.
                    if (BlnAutoRun == false)
                    {
                        if (ShrLanguage == 0)
                        {
                            Refrensh_ToolStripStatusLabel(shrTempLoop, StrAxisNameCh[shrTempLoop] + "状态：定值移动中...");
                        }
                        else
                        {
                            Refrensh_ToolStripStatusLabel(shrTempLoop, "Status of " + StrAxisNameEn[shrTempLoop] + " axis: Constant value moving...");
                        }
                    }
                    else
                    {
                        if (ShrLanguage == 0)
                        {
                            Refrensh_ToolStripStatusLabel(shrTempLoop, StrAxisNameCh[shrTempLoop] + "状态：定值移动中...");
                        }
                        else
                        {
                            Refrensh_ToolStripStatusLabel(shrTempLoop, "Status of " + StrAxisNameEn[shrTempLoop] + " axis: Project running...");
                        }
                    }
                    // The first pass rejects any axis with a nonzero move type. Setting 4 here
                    // therefore blocks further calls for this axis until the value returns to 0.
                    shr5BMoveType[shrTempLoop] = 4;
                    ShrStabNumb[shrTempLoop] = 0;
                }
            }
            // Keyboard focus goes to the stop button that belongs to the current mode.
            if (BlnAutoRun == false)
            {
                BtnStop.Focus();
            }
            else
            {
                BtnStopProject.Focus();
            }
            // The timer is restarted only after Delay5B returns.
            Delay5B(10000000, sUseAxis);	//为了等待定值电机先运行起来
            // During an automatic run Timer5B stays stopped when this method returns.
            if (BlnAutoRun == false)
            {
                Timer5B.Start();		//重新运行定时器刷新状态
            }
            // 0 only means the moves were issued; it does not mean they have finished.
            return 0;
        }
        /// <summary>
        /// Blocks the caller for up to milliSecond milliseconds. It returns early when the stop
        /// flag for the current ShrSCType is set or when frmMainShow becomes false.
        /// </summary>
        public void DelayWait(int milliSecond)
        {
            int start = Environment.TickCount;
            // Elapsed time is the tick-count difference in milliseconds from the start.
            while (Math.Abs(Environment.TickCount - start) < milliSecond)
            {
                // ShrSCType picks the flag: 0 uses bln34Stop, 1 bln5BStop, 2 bln10Stop, and any
                // other value blnSPStop.
                if (ShrSCType == 0)
                {
                    if (bln34Stop == true)
                    {
                        return;
                    }
                }
                else if (ShrSCType == 1)
                {
                    if (bln5BStop == true)
                    {
                        return;
                    }
                }
                else if (ShrSCType == 2)
                {
                    if (bln10Stop == true)
                    {
                        return;
                    }
                }
                else 
                {
                    if (blnSPStop == true)
                    {
                        return;
                    }
                }
                // Leaving the loop when the form is no longer shown keeps a pending wait from
                // holding up shutdown.
                if (frmMainShow == false)
                {
                    return;
                }
                // Pumping messages lets button clicks and timers run, and those can set the flags
                // tested above.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Returns 1 when the table is usable and -1 after showing the first problem found. Checks
        /// run in order: total cycles, initial positions, empty cells, numeric cells, value ranges,
        /// then projected final positions.
        /// </summary>
        private short Check5Bor10Porject() /*检查方案数据合法性*/
        {
            int i;
            int j;
            int m;
            // Stays -1 until a row with an empty cell is found. It is later compared with j to
            // reject incomplete rows.
            int row = -1;
            Int64 iCurPos = 0;
            double[] motiontotal = new double[6] { 0, 0, 0, 0, 0, 0 };    //表格设置的每个轴的总方案位置
            double current_pos = 0;
            // These labels name the axes in the final-position messages, by axis index 0 to 5.
            String[] StrFinalPos = new string[6];

            // The cycle count must be numeric and positive because it multiplies every axis's
            // total travel below.
            if (!IsNumber(TxtTotalCycle.Text))
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("总循环次数为非数字或空白，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Total circulation times is not a figure or is null, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return -1;
            }
            if (Convert.ToInt32(TxtTotalCycle.Text) <= 0)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("总循环次数必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Total circulation times must be greater than 0, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                
                return -1;
            }
            // The labels follow the display language, so the messages match the rest of the UI.
            if (ShrLanguage == 0)
            {
                StrFinalPos[0] = "X轴";
                StrFinalPos[1] = "Y轴";
                StrFinalPos[2] = "Z轴";
                StrFinalPos[3] = "R轴";
                StrFinalPos[4] = "T1轴";
                StrFinalPos[5] = "T2轴";
            }
            else
            {
                StrFinalPos[0] = "X-Axis";
                StrFinalPos[1] = "Y-Axis";
                StrFinalPos[2] = "Z-Axis";
                StrFinalPos[3] = "R-Axis";
                StrFinalPos[4] = "T1-Axis";
                StrFinalPos[5] = "T2-Axis";
            }
            for (j = 0; j < 6; j++)
            {
                // An axis counts as configured when its type is nonzero. The type comes from
                // int5BAxisType for ShrSCType 1 and from sC10U1.GetType otherwise. A configured
                // axis needs an initial-position choice.
                if ((ShrSCType == 1 ? int5BAxisType[j] : sC10U1.GetType(Convert.ToInt16(j))) != 0 && CboInitPos[j].Text == "")
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show(StrAxisNameCh[j] + "的初始位置为空，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Initial position of " + StrAxisNameEn[j] + " axis is null, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return -1;
                }
            }
            // The two layouts differ in width: ShrSCType 1 needs cells 1 to 9 filled, the others
            // cells 1 to 6.
            if (ShrSCType == 1)
            {
                //5B机有后停顿时间
                for (j = 0; j < GrdProject.RowCount; j++)
                {
                    // Cell 1 holds the axis label that the travel sum below matches on.
                    if (GrdProject.Rows[j].Cells[1].Value.ToString() == "" || 
                        GrdProject.Rows[j].Cells[2].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[3].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[4].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[5].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[6].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[7].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[8].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[9].Value.ToString() == "")
                    {
                        // row keeps the 1-based number of the first row with any empty cell.
                        if (row == -1)
                        {
                            row = j + 1;
                        }
                    }
                    else
                    {
                        // A complete row after a blank one fails here. For example, a blank row at
                        // index 1 sets row = 2, and the row at index 2 then meets row <= j.
                        if (row != -1 && row <= j)
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("表格中有信息为空的行，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Incomplete parameters. Cannot save.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            return -1;
                        }
                        // Cells 2 to 8 must be numeric except cell 7. Cell 9 only needs to be
                        // non-empty.
                        for (i = 2; i < 9; i++)
                        {
                            if (i != 7)
                            {
                                if (!IsNumber(GrdProject.Rows[j].Cells[i].Value.ToString()))
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        MessageBox.Show("表格中第" + (j + 1).ToString() + "行第" + i.ToString() + "列为非数字，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        MessageBox.Show("The " + (j + 1).ToString() + " line and " + i.ToString() + " column in table are not figures, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    return -1;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                //10B、SP机没有后停顿时间
                for (j = 0; j < GrdProject.RowCount; j++)
                {
                    // Narrower layout: cells 1 to 6 must be filled.
                    if (GrdProject.Rows[j].Cells[1].Value.ToString() == "" ||
                        GrdProject.Rows[j].Cells[2].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[3].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[4].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[5].Value.ToString() == ""
                        || GrdProject.Rows[j].Cells[6].Value.ToString() == "")
                    {
                        if (row == -1)
                        {
                            row = j + 1;
                        }
                    }
                    else
                    {
                        if (row != -1 && row <= j)
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("表格中有信息为空的行，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Incomplete parameters. Cannot save.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            return -1;
                        }
                        // Cells 2 to 6 must be numeric here; cell 1 stays the axis label.
                        for (i = 2; i < 7; i++)
                        {
                            if (!IsNumber(GrdProject.Rows[j].Cells[i].Value.ToString()))
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show("表格中第" + (j + 1).ToString() + "行第" + i.ToString() + "列为非数字，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("The " + (j + 1).ToString() + " line and " + i.ToString() + " column in table are not figures, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                return -1;
                            }
                        }
                    }
                }
            }
            // After either loop j equals RowCount, and a recorded row is at most RowCount. So any
            // incomplete row ends the check here, even at the end of the table, where the loops
            // above never reject it.
            if (row != -1 && row <= j)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("表格中有信息为空的行，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Incomplete parameters. Cannot save.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return -1;
            }
            // Range checks: speeds (cells 3 and 4) and row cycles (cell 6) must be positive
            // integers. The delay in cell 5 may be zero or fractional.
            for (j = 0; j < GrdProject.RowCount; j++)
            {
                if (Convert.ToInt32(GrdProject.Rows[j].Cells[3].Value.ToString()) <= 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (j + 1).ToString() + "行初始速度必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Initial speed in the " + (j + 1).ToString() + " line of table must be greater than 0, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return -1;
                }
                if (Convert.ToInt32(GrdProject.Rows[j].Cells[4].Value.ToString()) <= 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (j + 1).ToString() + "行最大速度必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Max. speed in the " + (j + 1).ToString() + " line of table must be greater than 0, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return -1;
                }
                // Cell 5 is read as a float, so values such as 0.5 pass.
                if (Convert.ToSingle(GrdProject.Rows[j].Cells[5].Value.ToString()) < 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (j + 1).ToString() + "行延时必须大于等于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Delay in the " + (j + 1).ToString() + " line of table must be ≥ 0, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return -1;
                }
                if (Convert.ToInt32(GrdProject.Rows[j].Cells[6].Value.ToString()) <= 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (j + 1).ToString() + "行循环次数必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Total circulation times in the " + (j + 1).ToString() + " line of table must be greater than 0, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return -1;
                }
                // Only the ShrSCType 1 layout has cell 8, and it too may be zero or fractional.
                if (ShrSCType == 1)
                {
                    if (Convert.ToSingle(GrdProject.Rows[j].Cells[8].Value.ToString()) < 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("表格中第" + (j + 1).ToString() + "行等待输入时间必须大于等于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Wait input time in the " + (j + 1).ToString() + " line of table must be ≥ 0, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return -1;
                    }
                }
            }
            // Travel per axis is step (cell 2) × row cycles (cell 6), summed over rows. For
            // example, X rows of 100 × 3 and −50 × 2 give 300 − 100 = 200. Rows whose label
            // matches no case add nothing.
            for (j = 0; j < GrdProject.RowCount; j++)
            {
                switch (GrdProject.Rows[j].Cells[1].Value.ToString())
                {
                    case "X轴":
                    case "X-Axis":
                        motiontotal[0] = motiontotal[0] + (Convert.ToInt64(GrdProject.Rows[j].Cells[2].Value)) * (Convert.ToInt64(GrdProject.Rows[j].Cells[6].Value));
                        break;
                    case "Y轴":
                    case "Y-Axis":
                        motiontotal[1] = motiontotal[1] + (Convert.ToInt64(GrdProject.Rows[j].Cells[2].Value)) * (Convert.ToInt64(GrdProject.Rows[j].Cells[6].Value));
                        break;
                    case "Z轴":
                    case "Z-Axis":
                        motiontotal[2] = motiontotal[2] + (Convert.ToInt64(GrdProject.Rows[j].Cells[2].Value)) * (Convert.ToInt64(GrdProject.Rows[j].Cells[6].Value));
                        break;
                    case "R轴":
                    case "R-Axis":
                        motiontotal[3] = motiontotal[3] + (Convert.ToInt64(GrdProject.Rows[j].Cells[2].Value)) * (Convert.ToInt64(GrdProject.Rows[j].Cells[6].Value));
                        break;
                    case "T1轴":
                    case "T1-Axis":

                        motiontotal[4] = motiontotal[4] + (Convert.ToInt64(GrdProject.Rows[j].Cells[2].Value)) * (Convert.ToInt64(GrdProject.Rows[j].Cells[6].Value));
                        break;
                    case "T2轴":
                    case "T2-Axis":

                        motiontotal[5] = motiontotal[5] + (Convert.ToInt64(GrdProject.Rows[j].Cells[2].Value)) * (Convert.ToInt64(GrdProject.Rows[j].Cells[6].Value));
                        break;
                }
            }
            // For ShrSCType 1 all six indices are checked whatever the axis type. Other machine
            // types check only axes whose sC10U1 type is nonzero.
            for (m = 0; m < 6; m++)
            {
                if (ShrSCType == 1)
                {
                    // Choosing return-to-zero makes the start 0; otherwise the controller position
                    // in pulses is used.
                    if (CboInitPos[m].Text == "限  位  归  零" || CboInitPos[m].Text == "Return to Zero")
                    {
                        iCurPos = 0;
                    }
                    else
                    {
                        LTSMC.smc_get_position_unit(_ConnectNo, (ushort)m, ref current_pos);
                        iCurPos = Convert.ToInt64(current_pos * dbl5BPulseEquivalent[m]);
                    }
                    // Projected end = start + travel × total cycles. For example, 50 + 200 × 2 =
                    // 450 must not exceed lng5BTotalTravel for that axis.
                    if (iCurPos + motiontotal[m] * (Convert.ToInt64(TxtTotalCycle.Text)) > lng5BTotalTravel[m])
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show(StrFinalPos[m] + "的最终运动位置超过最大行程，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Final motion position of Axis " + StrFinalPos[m] + " exceeds max. stroke, pls modify.", "Prompt", MessageBoxButtons.OK);
                        }
                        return -1;
                    }
                    // As in FixValueChange, axis types 2 and 3 and grating-ruler axes are exempt
                    // from the zero lower bound.
                    if ((iCurPos + motiontotal[m] * (Convert.ToInt64(TxtTotalCycle.Text)) < 0) && (int5BAxisType[m] != 2) && (int5BAxisType[m] != 3) && (shr5BGratingRuler[m] != 1))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show(StrFinalPos[m] + "的最终位置将小于参考零位，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Final motion position of Axis " + StrFinalPos[m] + " will be smaller than zero reference, pls modify.", "Prompt", MessageBoxButtons.OK);
                        }
                        return -1;
                    }
                }
                else if (sC10U1.GetType(Convert.ToInt16(m)) != 0)
                {
                    // For MOC-04 the start position and travel of each configured axis come from
                    // sC10U1 instead of the controller.
                    if (CboInitPos[m].Text == "限  位  归  零" || CboInitPos[m].Text == "Return to Zero")
                    {
                        iCurPos = 0;
                    }
                    else
                    {
                        // A start not at zero is taken from sC10U1.GetSetPosition rather than read
                        // from the controller.
                        iCurPos = sC10U1.GetSetPosition(Convert.ToInt16(m));
                    }
                    if (iCurPos + motiontotal[m] * (Convert.ToInt64(TxtTotalCycle.Text)) > sC10U1.GetTotalTravel(Convert.ToInt16(m)))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show(StrFinalPos[m] + "的最终运动位置超过最大行程，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Final motion position of Axis " + StrFinalPos[m] + " exceeds max. stroke, pls modify.", "Prompt", MessageBoxButtons.OK);
                        }
                        return -1;
                    }
                    // For these machines the zero lower bound applies to every configured axis,
                    // with no type exemptions.
                    if (iCurPos + motiontotal[m] * (Convert.ToInt64(TxtTotalCycle.Text)) < 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show(StrFinalPos[m] + "的最终位置将小于参考零位，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Final motion position of Axis " + StrFinalPos[m] + " will be smaller than zero reference, pls modify.", "Prompt", MessageBoxButtons.OK);
                        }
                        return -1;
                    }
                }
            }
            // 1 is success here, while FixValueChange signals success with 0.
            return (1);
        }
    }
}
