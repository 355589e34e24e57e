/*
 * Runs a step-by-step motion program that is typed into the GrdProject grid, on one of four
 * controller backends chosen by ShrSCType: sC3U1 for 0, a Leadshine SMC card for 1, sC10U1 for 2,
 * and SPU1 for any other value. Cell validation copies each floating combo editor's text into its
 * grid cell. The run handler then checks the connection, copies each grid row into arrays, homes
 * the chosen axes, and repeats cycles of rows and repetitions, each a move, a delay, an optional
 * input wait and an optional prompt. The stop handler raises per-backend stop flags that the run
 * loop polls at fixed checkpoints. InfoShow5B and LimitReturnZero refresh and home the Leadshine
 * axes, and IsNumber tests numeric text.
 */
using System;
using System.Windows.Forms;

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        #region"窗体交互操作实现"

        #region"选择单轴控制轴"

        /// <summary>
        /// Columns 1, 7 and 9 are edited through combos laid over the cell. When the user leaves
        /// such a cell while its combo is visible, the combo's text is written into the cell and
        /// the combo is hidden. BtnRunProject_Click later matches these stored texts against the
        /// axis labels and "是"/"Yes".
        /// </summary>
        private void GrdProject_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            // Uses CurrentCell rather than e.ColumnIndex, so the column tested is the one holding
            // focus when validation fires.
            if (GrdProject.CurrentCell.ColumnIndex == 1)
            {
                if (CboUseAxis.Visible == true)
                {
                    GrdProject.CurrentCell.Value = CboUseAxis.Text;
                    CboUseAxis.Visible = false;
                }
            }
            if (GrdProject.CurrentCell.ColumnIndex == 7)
            {
                if (CboWaitInputSignal.Visible == true)
                {
                    GrdProject.CurrentCell.Value = CboWaitInputSignal.Text;
                    CboWaitInputSignal.Visible = false;
                }
            }
            if (GrdProject.CurrentCell.ColumnIndex == 9)
            {
                if (CboDisplayPrompt.Visible == true)
                {
                    GrdProject.CurrentCell.Value = CboDisplayPrompt.Text;
                    CboDisplayPrompt.Visible = false;
                }
            }
        }

        #endregion

        #region"方案运行"

        /// <summary>
        /// 方案运行模块
        /// </summary>
        private void BtnRunProject_Click(object sender, EventArgs e)
        {
            // Every parse, conversion or hardware exception in the run lands in the catch below.
            // It re-enables the controls, restarts the refresh timer and reports ex.Message.
            try
            {
                // An empty grid has nothing to run, so the handler stops before touching any
                // hardware or UI state.
                if (GrdProject.RowCount < 1)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("方案还未设置，请设置后再运行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Please set project before running.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                }
                // Backend 0 must be connected and not busy, and the program must pass
                // Check34orSPProject. A result of -1 aborts without starting.
                if (ShrSCType == 0)
                {
                    if (!(sC3U1.ConnectStatus))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return;
                    }
                    if (sC3U1.BusyStatus)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Communication is busy, just a moment, please.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return;
                    }
                    if (Check34orSPProject() == -1)
                    {
                        return;
                    }
                }
                else if (ShrSCType == 1)
                {
                    // Backend 1 has no device object, so its connection state comes from the
                    // bln5BConnect flag.
                    if (!bln5BConnect)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);
                        }
                        return;
                    }

                    // shr5BAxisMoveStatus holds the smc_check_done result that InfoShow5B stores,
                    // so 0 means a configured axis has not finished. A nonzero shr5BMoveType, such
                    // as the 2 set by LimitReturnZero, also blocks a new run.
                    for (short axis = 0; axis < 6; axis++)
                    {
                        if (int5BAxisType[axis] != 0)
                        {
                            if (shr5BAxisMoveStatus[axis] == 0 || shr5BMoveType[axis] != 0)
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show("Movement axis is running, pls wait.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                return;
                            }
                        }
                    }
                    // Backends 1 and 2 share the same program check. A result of -1 aborts the
                    // run.
                    if (Check5Bor10Porject() == -1)
                    {
                        return;
                    }
                }
                else if (ShrSCType == 2)
                {
                    if (!sC10U1.ConnectStatus)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return;
                    }
                    if (Check5Bor10Porject() == -1)
                    {
                        return;
                    }
                }
                else
                {
                    // Any ShrSCType other than 0, 1 or 2 falls through to the SPU1 device. It
                    // reuses the program check of backend 0.
                    if (!SPU1.ConnectStatus)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return;
                    }
                    if (Check34orSPProject() == -1)
                    {
                        return;
                    }
                }

                // BlnAutoRun marks a program run in progress. LimitReturnZero reads it to pick
                // which stop button gets focus. The counters and progress bars restart from zero.
                BlnAutoRun = true;
                LblCurrCycle.Text = "0";
                LblCurrStep.Text = "0";
                LblCurrTime.Text = "0";
                ControlEnabled(false);
                PgsCurrStep.Value = 0;
                PgsCurrCycle.Value = 0;
                PgsCurrTime.Value = 0;

                // All four stop flags are cleared, so a stop left over from an earlier run cannot
                // end this run at its first checkpoint.
                bln5BStop = false;
                bln34Stop = false;
                bln10Stop = false;
                blnSPStop = false;

                // sUseAxis starts at -1 (unused) for each of the six axes and becomes 1 once any
                // row names that axis. sInitPosType collects the axes that backend 1 will home in
                // one batch.
                short[] sUseAxis = { -1, -1, -1, -1, -1, -1 };
                short[] sInitPosType = new short[6];
                bool blnReturnZero = false;

                // One slot per grid row. Each array holds one column after parsing, so the run
                // loop never reads the grid again.
                byte[] sPlanAxis = new byte[GrdProject.RowCount];
                double[] dbPlanUnit = new double[GrdProject.RowCount];
                float[] flBackRun = new float[GrdProject.RowCount];
                float[] flOpenRun = new float[GrdProject.RowCount];
                short[] sWaitInput = new short[GrdProject.RowCount];
                float[] flLowTime = new float[GrdProject.RowCount];
                int[] shrCycleNumb = new int[GrdProject.RowCount];
                float[] flDelayTime = new float[GrdProject.RowCount];
                short[] shrPromptType = new short[GrdProject.RowCount];
                int i;
                int s;
                int j;
                // These six-slot arrays are built again on each backend 1 move and passed to
                // FixValueChange. Only the slot of the row's axis is filled.
                long lngCurrPos = 0;
                long[] lngPlanUnit = new long[6];
                long[] lngReturnCrossZero = new long[6];
                long[] lngLevel = new long[6];

                for (i = 0; i < GrdProject.RowCount; i++)
                {
                    // Chinese and English axis labels map to the same index 0–5, so a grid filled
                    // in either language runs the same way. A label matching no case leaves
                    // sPlanAxis[i] at its default 0. A null cell value throws here and ends the
                    // run through the catch.
                    switch (GrdProject.Rows[i].Cells[1].Value.ToString())
                    {
                        case "X轴":
                        case "X-Axis":
                            sPlanAxis[i] = 0;
                            // The -1 test only turns the axis on. Rows that repeat an axis leave
                            // it at 1.
                            if (sUseAxis[0] == -1)
                            {
                                sUseAxis[0] = 1;
                            }
                            break;
                        case "Y轴":
                        case "Y-Axis":
                            sPlanAxis[i] = 1;
                            if (sUseAxis[1] == -1)
                            {
                                sUseAxis[1] = 1;
                            }
                            break;
                        case "Z轴":
                        case "Z-Axis":
                            sPlanAxis[i] = 2;
                            if (sUseAxis[2] == -1)
                            {
                                sUseAxis[2] = 1;
                            }
                            break;
                        case "R轴":
                        case "R-Axis":
                            sPlanAxis[i] = 3;
                            if (sUseAxis[3] == -1)
                            {
                                sUseAxis[3] = 1;
                            }
                            break;
                        case "T1轴":
                        case "T1-Axis":
                            sPlanAxis[i] = 4;
                            if (sUseAxis[4] == -1)
                            {
                                sUseAxis[4] = 1;
                            }
                            break;
                        case "T2轴":
                        case "T2-Axis":
                            sPlanAxis[i] = 5;
                            if (sUseAxis[5] == -1)
                            {
                                sUseAxis[5] = 1;
                            }
                            break;

                    }
                    // Column 2 is the move amount and column 4 the speed or level value. Column 5
                    // is a delay in seconds and column 6 the number of repetitions. Text that is
                    // not numeric throws into the catch.
                    dbPlanUnit[i] = Convert.ToDouble(GrdProject.Rows[i].Cells[2].Value);
                    // Column 3 is read only for backends 1 and 2. It is a start speed for backend
                    // 2 and the lngReturnCrossZero value for backend 1. Backends 0 and 3 keep 0.
                    if (ShrSCType != 0 && ShrSCType != 3)
                    {
                        flBackRun[i] = Convert.ToSingle(GrdProject.Rows[i].Cells[3].Value);
                    }
                    flOpenRun[i] = Convert.ToSingle(GrdProject.Rows[i].Cells[4].Value);
                    flDelayTime[i] = Convert.ToSingle(GrdProject.Rows[i].Cells[5].Value);
                    shrCycleNumb[i] = Convert.ToInt32(GrdProject.Rows[i].Cells[6].Value);
                    // Wait-for-input and its timeout exist only on backend 1. Other backends keep
                    // sWaitInput at 0, and the input block after the repetitions is itself gated
                    // on ShrSCType == 1.
                    if (ShrSCType == 1)
                    {
                        if (GrdProject.Rows[i].Cells[7].Value.ToString() == "是" || GrdProject.Rows[i].Cells[7].Value.ToString() == "Yes")
                        {
                            sWaitInput[i] = 1;
                        }
                        else
                        {
                            sWaitInput[i] = 0;
                        }
                        flLowTime[i] = Convert.ToSingle(GrdProject.Rows[i].Cells[8].Value);
                    }
                    // A "是"/"Yes" in column 9 makes the run pause on a message box after this
                    // row's repetitions.
                    if (GrdProject.Rows[i].Cells[9].Value.ToString() == "是" || GrdProject.Rows[i].Cells[9].Value.ToString() == "Yes")
                    {
                        shrPromptType[i] = 1;
                    }
                    else
                    {
                        shrPromptType[i] = 0;
                    }
                }

                // rn is the total cycle count. If it is 0 or negative, homing still runs, no cycle
                // runs, and the completion message still appears.
                int rn = System.Convert.ToInt32(TxtTotalCycle.Text);
                // This homing pass visits the six axes in order and checks the backend's stop flag
                // before each one. Backends 1–3 restart their refresh timer when they stop;
                // backend 0 has no timer here.
                for (i = 0; i < 6; i++)
                {
                    if (ShrSCType == 0)
                    {
                        if (bln34Stop)
                        {
                            ControlEnabled(true);
                            BlnAutoRun = false;
                            return;
                        }
                    }
                    else if (ShrSCType == 1)
                    {
                        if (bln5BStop)
                        {
                            Timer5B.Start();
                            ControlEnabled(true);
                            BlnAutoRun = false;
                            return;
                        }
                    }
                    else if (ShrSCType == 2)
                    {
                        if (bln10Stop)
                        {
                            Timer10.Start();
                            ControlEnabled(true);
                            BlnAutoRun = false;
                            return;
                        }
                    }
                    else
                    {
                        if (blnSPStop)
                        {
                            TimerSP.Start();
                            ControlEnabled(true);
                            BlnAutoRun = false;
                            return;
                        }
                    }
                    // If frmMainShow is false, the handler leaves at once at this checkpoint and
                    // at the later one in the backend 2 homing loop.
                    if (frmMainShow == false)
                    {
                        return;
                    }
                    // An axis is homed only when some row uses it and its CboInitPos combo shows
                    // the return-to-zero choice in either language.
                    if (sUseAxis[i] == 1 && (CboInitPos[i].Text == "限  位  归  零" || CboInitPos[i].Text == "Return to Zero"))
                    {
                        // blnReturnZero matters only to backend 1. It triggers one batched
                        // LimitReturnZero call after this loop.
                        blnReturnZero = true;
                        if (ShrSCType == 0)
                        {
                            if (ShrLanguage == 0)
                            {
                                tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：限位归零中...";
                            }
                            else
                            {
                                tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Limit zero returning...";
                            }
                            // Backend 0 homes each axis with RunToZero. The loop does not wait
                            // here before going on to the next axis.
                            sC3U1.RunToZero(Convert.ToInt16(i), 0);
                        }
                        else if (ShrSCType == 1)
                        {
                            // Backend 1 only marks the axis here. LimitReturnZero later starts all
                            // marked axes together.
                            sInitPosType[i] = 1;
                        }
                        else if (ShrSCType == 2)
                        {
                            if (ShrLanguage == 0)
                            {
                                tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：限位归零中...";
                            }
                            else
                            {
                                tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Limit zero returning...";
                            }
                            // The start and run speeds are read back and set again before the move
                            // to the negative limit. The loop then polls GetReturnZeroStatus,
                            // refreshing the display and checking the stop flag on each pass.
                            sC10U1.SetStartSpeed(Convert.ToInt16(i), sC10U1.GetStartSpeed(Convert.ToInt16(i)));
                            sC10U1.SetRunSpeed(Convert.ToInt16(i), sC10U1.GetRunSpeed(Convert.ToInt16(i)));
                            sC10U1.RunToNegativeLimit(Convert.ToInt16(i));
                            sC10U1.RefreshShow(Convert.ToInt16(i));
                            Refresh10PosAndUnit();
                            while (sC10U1.GetReturnZeroStatus(Convert.ToInt16(i)))
                            {
                                if (bln10Stop)
                                {
                                    Timer10.Start();
                                    ControlEnabled(true);
                                    BlnAutoRun = false;
                                    return;
                                }
                                if (frmMainShow == false)
                                {
                                    return;
                                }
                                sC10U1.RefreshShow(Convert.ToInt16(i));
                                Refresh10PosAndUnit();
                            }
                            // After each backend 2 axis reports homing done, the loop pauses a
                            // fixed 500 ms.
                            DelayWait(500);
                        }
                        else
                        {
                            if (ShrLanguage == 0)
                            {
                                tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：限位归零中...";
                            }
                            else
                            {
                                tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Limit zero returning...";
                            }
                            // SPU1 homing is not polled. A fixed 2000 ms wait follows each axis
                            // instead.
                            SPU1.RunToZero(Convert.ToInt16(i));
                            DelayWait(2000);
                        }
                    }
                }
                // sInitPosType has 1 only for used axes set to return to zero. LimitReturnZero
                // treats that as its selection.
                if (ShrSCType == 1 && blnReturnZero)
                {
                    LimitReturnZero(sInitPosType);
                }
                for (s = 0; s < rn; s++)
                {
                    LblCurrCycle.Text = (s + 1).ToString();
                    // TxtTotalCycle is parsed again on each pass. For example, with 4 cycles the
                    // bar shows 25, 50, 75 and 100.
                    PgsCurrCycle.Value = 100 * (s + 1) / Convert.ToInt32(TxtTotalCycle.Text);
                    for (i = 0; i < GrdProject.RowCount; i++)
                    {
                        // The step bar is integer percent. With 3 rows it shows 33, 66 and 100.
                        PgsCurrStep.Value = 100 * (i + 1) / GrdProject.RowCount;
                        PgsCurrTime.Value = 0;
                        LblCurrStep.Text = (i + 1).ToString();
                        // Speed is set once per row, before its repetitions. Backend 0 takes
                        // column 4 as a short SpeedGrades. Backend 2 takes column 3 as the start
                        // speed and column 4 as the run speed. Backend 3 takes column 4 as the run
                        // speed. Backend 1 passes column 4 later through lngLevel.
                        if (ShrSCType == 0)
                        {
                            sC3U1.SpeedGrades = Convert.ToInt16(flOpenRun[i]);
                        }
                        else if (ShrSCType == 2)
                        {
                            sC10U1.SetStartSpeed(sPlanAxis[i], flBackRun[i]);
                            sC10U1.SetRunSpeed(sPlanAxis[i], flOpenRun[i]);
                        }
                        else if (ShrSCType == 3)
                        {
                            SPU1.SetRunSpeed(sPlanAxis[i], flOpenRun[i]);
                        }

                        // A repetition count of 0 or less skips the move and the delay, but the
                        // input wait and the prompt below still run for the row.
                        for (j = 0; j < shrCycleNumb[i]; j++)
                        {
                            if (ShrSCType == 0)
                            {
                                if (bln34Stop)
                                {
                                    BlnAutoRun = false;
                                    ControlEnabled(true);
                                    return;
                                }
                            }
                            else if (ShrSCType == 1)
                            {
                                if (bln5BStop)
                                {
                                    Timer5B.Start();
                                    BlnAutoRun = false;
                                    ControlEnabled(true);
                                    return;
                                }
                            }
                            else if (ShrSCType == 2)
                            {
                                if (bln10Stop)
                                {
                                    Timer10.Start();
                                    BlnAutoRun = false;
                                    ControlEnabled(true);
                                    return;
                                }
                            }
                            else
                            {
                                if (blnSPStop)
                                {
                                    TimerSP.Start();
                                    BlnAutoRun = false;
                                    ControlEnabled(true);
                                    return;
                                }
                            }
                            // The time bar tracks repetitions within the row. For example, with 5
                            // repetitions j = 1 gives 40.
                            PgsCurrTime.Value = 100 * (j + 1) / shrCycleNumb[i];
                            LblCurrTime.Text = (j + 1).ToString();
                            // Keeps keyboard focus on the stop button while the move runs.
                            BtnStopProject.Focus();
                            if (ShrSCType == 0)
                            {
                                if (ShrLanguage == 0)
                                {
                                    tStuCurrStatus[sPlanAxis[i]].Text = StrAxisNameCh[sPlanAxis[i]] + "状态：方案运行中...";
                                }
                                else
                                {
                                    tStuCurrStatus[sPlanAxis[i]].Text = "Status of " + StrAxisNameEn[sPlanAxis[i]] + " axis: Project running...";
                                }
                                // When the axis unit is 2, the row value goes as an integer step
                                // count. Convert.ToInt64 rounds halves to even, so 2.5 becomes 2.
                                // Otherwise the double goes to RunToPosition. Unlike backends 2
                                // and 3, the current position is not added here.
                                if (sC3U1.GetUnit(Convert.ToInt16(sPlanAxis[i])) == 2)
                                {
                                    sC3U1.RunToStep(Convert.ToInt16(sPlanAxis[i]), Convert.ToInt64(dbPlanUnit[i]));
                                }
                                else
                                {
                                    sC3U1.RunToPosition(Convert.ToInt16(sPlanAxis[i]), dbPlanUnit[i]);
                                }
                            }
                            else if (ShrSCType == 1)
                            {
                                // Fresh zeroed arrays are made on every repetition, so only this
                                // row's axis carries a value into FixValueChange. Float and double
                                // values are rounded to long, with halves going to even.
                                sUseAxis = new short[6];
                                lngPlanUnit = new long[6];
                                lngReturnCrossZero = new long[6];
                                lngLevel = new long[6];
                                sUseAxis[sPlanAxis[i]] = 1;
                                lngPlanUnit[sPlanAxis[i]] = Convert.ToInt64(dbPlanUnit[i]);
                                lngReturnCrossZero[sPlanAxis[i]] = Convert.ToInt64(flBackRun[i]);
                                lngLevel[sPlanAxis[i]] = Convert.ToInt64(flOpenRun[i]);
                                FixValueChange(sUseAxis, lngPlanUnit, 1, lngReturnCrossZero, lngLevel);
                            }
                            else if (ShrSCType == 2)
                            {
                                // The target is (set position + row value) / pulse equivalent. For
                                // example, a set position of 100, a row value of 50 and an
                                // equivalent of 0.5 give pulse 300.
                                lngCurrPos = sC10U1.GetSetPosition(sPlanAxis[i]);
                                sC10U1.RunToPulseSetPosition(sPlanAxis[i], Convert.ToInt64((lngCurrPos + dbPlanUnit[i]) / sC10U1.GetPulseEquivalent(sPlanAxis[i])));
                                sC10U1.RefreshShow(sPlanAxis[i]);
                                Refresh10PosAndUnit();
                                if (ShrLanguage == 0)
                                {
                                    tStuCurrStatus[sPlanAxis[i]].Text = StrAxisNameCh[sPlanAxis[i]] + "状态：方案运行中...";
                                }
                                else
                                {
                                    tStuCurrStatus[sPlanAxis[i]].Text = "Status of " + StrAxisNameEn[sPlanAxis[i]] + " axis: Project running...";
                                }
                                // A tight loop that refreshes the axis display until GetMoveStatus
                                // reports the axis is no longer moving.
                                while (sC10U1.GetMoveStatus(sPlanAxis[i]))
                                {
                                    sC10U1.RefreshShow(sPlanAxis[i]);
                                    Refresh10PosAndUnit();
                                }
                            }
                            else
                            {
                                // The move is relative. The current position is read into
                                // lngCurrPos and the row value is added to it. statusStrip.Refresh
                                // paints the new status before the polling loop starts.
                                SPU1.GetPosition(sPlanAxis[i], ref lngCurrPos);
                                if (ShrLanguage == 0)
                                {
                                    tStuCurrStatus[sPlanAxis[i]].Text = StrAxisNameCh[sPlanAxis[i]] + "状态：方案运行中...";
                                }
                                else
                                {
                                    tStuCurrStatus[sPlanAxis[i]].Text = "Status of " + StrAxisNameEn[sPlanAxis[i]] + " axis: Project running...";
                                }
                                statusStrip.Refresh();
                                SPU1.RunToPosition(sPlanAxis[i], Convert.ToInt64(lngCurrPos + dbPlanUnit[i]));
                                RefreshSPPosAndUnit();
                                while (SPU1.GetMoveStatus(sPlanAxis[i]))
                                {
                                    SPU1.GetPosition(sPlanAxis[i], ref lngCurrPos);
                                    RefreshSPPosAndUnit();
                                }
                            }
                            // The delay is in seconds in the grid and in milliseconds for
                            // DelayWait. For example, 1.5 gives 1500.
                            if (ShrLanguage == 0)
                            {
                                tStuCurrStatus[sPlanAxis[i]].Text = StrAxisNameCh[sPlanAxis[i]] + "状态：延迟等待中...";
                            }
                            else
                            {
                                tStuCurrStatus[sPlanAxis[i]].Text = "Status of " + StrAxisNameEn[sPlanAxis[i]] + " axis: Waiting delay...";
                            }
                            DelayWait(Convert.ToInt32(flDelayTime[i] * 1000));
                            if (ShrLanguage == 0)
                            {
                                tStuCurrStatus[sPlanAxis[i]].Text = StrAxisNameCh[sPlanAxis[i]] + "状态：移动已停止   ";
                            }
                            else
                            {
                                tStuCurrStatus[sPlanAxis[i]].Text = "Status of " + StrAxisNameEn[sPlanAxis[i]] + " axis: Movement stopped   ";
                            }
                        }
                        // After all repetitions of a backend 1 row that waits for input, output
                        // bit 0 is driven low for FlaOutputTime through DelayUs, then set high
                        // again. The code then waits for input bit 0 to read 0.
                        if (ShrSCType == 1 && sWaitInput[i] == 1)
                        {
                            if (ShrLanguage == 0)
                            {
                                tStuCurrStatus[sPlanAxis[i]].Text = StrAxisNameCh[sPlanAxis[i]] + "状态：等待低电平输入   ";
                            }
                            else
                            {
                                tStuCurrStatus[sPlanAxis[i]].Text = "Status of " + StrAxisNameEn[sPlanAxis[i]] + " axis: Waiting for low input   ";
                            }
                            Leadshine.SMC.IDE.Motion.LTSMC.smc_write_outbit(_ConnectNo, 0, 0);
                            DelayUs(FlaOutputTime);
                            Leadshine.SMC.IDE.Motion.LTSMC.smc_write_outbit(_ConnectNo, 0, 1);
                            // A low time of 0 means no timeout. Only input bit 0 reading 0 or
                            // bln5BStop ends the loop, and Application.DoEvents keeps the UI,
                            // including the stop button, responsive.
                            if (flLowTime[i] == 0)
                            {
                                while (Leadshine.SMC.IDE.Motion.LTSMC.smc_read_inbit(_ConnectNo, 0) == 1)
                                {
                                    Application.DoEvents();
                                    if (bln5BStop)
                                    {
                                        Timer5B.Start();
                                        BlnAutoRun = false;
                                        ControlEnabled(true);
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // The timeout compares Environment.TickCount milliseconds with the
                                // low time. For example, 2.5 s gives 2500 ms. When time runs out,
                                // the run goes on as if the input had arrived.
                                int t1 = Environment.TickCount;
                                while (Math.Abs(Environment.TickCount - t1) < Convert.ToInt32(flLowTime[i] * 1000))
                                {
                                    Application.DoEvents();
                                    if (Leadshine.SMC.IDE.Motion.LTSMC.smc_read_inbit(_ConnectNo, 0) == 0)
                                    {
                                        break;
                                    }
                                    if (bln5BStop)
                                    {
                                        Timer5B.Start();
                                        BlnAutoRun = false;
                                        ControlEnabled(true);
                                        return;
                                    }
                                }
                            }
                        }
                        // The modal box blocks the loop until OK is pressed. This pauses between
                        // rows, not between repetitions.
                        if (shrPromptType[i] == 1)
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("移动暂停中，点击确定继续移动。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("The current move is paused, click OK to continue moving.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
                // Normal completion. The controls come back and the backend's refresh timer
                // restarts (backend 0 has none). BlnAutoRun is cleared only after the user closes
                // the completion message.
                ControlEnabled(true);
                if (ShrSCType == 1)
                {
                    Timer5B.Start();
                }
                else if (ShrSCType == 2)
                {
                    Timer10.Start();
                }
                else if (ShrSCType == 3)
                {
                    TimerSP.Start();
                }
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("方案运行已完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Project running completed.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                BlnAutoRun = false;
            }
            catch (Exception ex)
            {
                // The cleanup matches normal completion, so an exception in the middle of a run
                // still leaves the form usable.
                ControlEnabled(true);
                if (ShrSCType == 1)
                {
                    Timer5B.Start();
                }
                else if (ShrSCType == 2)
                {
                    Timer10.Start();
                }
                else if (ShrSCType == 3)
                {
                    TimerSP.Start();
                }
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("方案运行异常退出！  " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Project running abnormal exit!   " + ex.Message, "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                BlnAutoRun = false;
            }
        }

        /// <summary>
        /// Refreshes one axis of the Leadshine card on connection _ConnectNo. The commanded
        /// position is read in units and multiplied by dbl5BPulseEquivalent, and the encoder
        /// position is multiplied by dbl5BGratingAccuracy. Both are stored as longs and shown on
        /// the automatic and manual labels. The method also updates speed, done status, the limit
        /// indicators and the status text. Any exception is swallowed, so later fields keep their
        /// earlier values.
        /// </summary>
        public void InfoShow5B(short sIndex)
        {
            double dbValue = 0;
            try
            {
                Leadshine.SMC.IDE.Motion.LTSMC.smc_get_position_unit(_ConnectNo, (ushort)sIndex, ref dbValue);
                lng5BCommPos[sIndex] = Convert.ToInt64(dbValue * dbl5BPulseEquivalent[sIndex]);
                Refrensh_Label(Lbl5BCommPosi[sIndex], lng5BCommPos[sIndex].ToString());
                Refrensh_Label(Lbl5BCommPosiManu[sIndex], lng5BCommPos[sIndex].ToString());
                Leadshine.SMC.IDE.Motion.LTSMC.smc_get_encoder_unit(_ConnectNo, (ushort)sIndex, ref dbValue);
                lng5BFeedPos[sIndex] = Convert.ToInt64(dbValue * dbl5BGratingAccuracy[sIndex]);
                // The shown feedback is the feed value adjusted by an integer quotient of itself
                // and lng5BLinearCalibration. The sign follows the commanded position. For
                // example, feed 1000 and calibration 200 show 1005 when commanded > 0 and 995
                // otherwise. A calibration of 0 throws DivideByZeroException, which is swallowed,
                // and the rest of the refresh is skipped.
                if (lng5BCommPos[sIndex] > 0)
                {
                    Refrensh_Label(Lbl5BFeedPosi[sIndex], (lng5BFeedPos[sIndex] + Convert.ToInt64(lng5BFeedPos[sIndex] / lng5BLinearCalibration[sIndex])).ToString());
                }
                else
                {
                    Refrensh_Label(Lbl5BFeedPosi[sIndex], (lng5BFeedPos[sIndex] - Convert.ToInt64(lng5BFeedPos[sIndex] / lng5BLinearCalibration[sIndex])).ToString());
                }
                Leadshine.SMC.IDE.Motion.LTSMC.smc_read_current_speed_unit(_ConnectNo, (ushort)sIndex, ref dbValue);
                // The speed label is written only when the text changes, which avoids needless
                // repaints on each refresh.
                if (LblMaxSpeed[sIndex].Text != Convert.ToInt32(dbValue * dbl5BPulseEquivalent[sIndex]).ToString())
                {
                    Refrensh_Label(LblMaxSpeed[sIndex], Convert.ToInt32(dbValue * dbl5BPulseEquivalent[sIndex]).ToString());
                }

                Refrensh_Label(Lbl5BFeedPosiManu[sIndex], Lbl5BFeedPosi[sIndex].Text);
                Refrensh_Label(Lbl5BMaxSpeedManu[sIndex], LblMaxSpeed[sIndex].Text);

                // smc_check_done gives the done state that BtnRunProject_Click and LimitReturnZero
                // test, where 0 blocks a new move. The state is forced to 0 while the io status
                // has its 8 bit set.
                shr5BAxisMoveStatus[sIndex] = Leadshine.SMC.IDE.Motion.LTSMC.smc_check_done(_ConnectNo, (ushort)sIndex);
                Leadshine.SMC.IDE.Motion.LTSMC.smc_get_home_result(_ConnectNo, (ushort)sIndex, ref shr5BRetuZeroStatus[sIndex]);
                if ((Leadshine.SMC.IDE.Motion.LTSMC.smc_axis_io_status(_ConnectNo, (ushort)sIndex) & 8) == 8)
                {
                    shr5BAxisMoveStatus[sIndex] = 0;
                }
                // The io status is masked with 2 and 4 and stored as the positive and negative
                // limit states. A nonzero result paints the indicator red and sets
                // bln5BFirstUseDesiredPos for the axis.
                int5BPositiveLimit[sIndex] = Leadshine.SMC.IDE.Motion.LTSMC.smc_axis_io_status(_ConnectNo, (ushort)sIndex) & 2;
                int5BNegativeLimit[sIndex] = Leadshine.SMC.IDE.Motion.LTSMC.smc_axis_io_status(_ConnectNo, (ushort)sIndex) & 4;

                if (int5BPositiveLimit[sIndex] == 0)
                {
                    Refrensh_PictureBox(Pic5BPosiLimiStatus[sIndex], Properties.Resources.Green);
                }
                else
                {
                    Refrensh_PictureBox(Pic5BPosiLimiStatus[sIndex], Properties.Resources.Red);
                    bln5BFirstUseDesiredPos[sIndex] = true;
                }
                if (int5BNegativeLimit[sIndex] == 0)
                {
                    Refrensh_PictureBox(Pic5BNegaLimiStatus[sIndex], Properties.Resources.Green);
                }
                else
                {
                    Refrensh_PictureBox(Pic5BNegaLimiStatus[sIndex], Properties.Resources.Red);
                    bln5BFirstUseDesiredPos[sIndex] = true;
                }
                // The status bar reports "stopped" only when the axis is done. Other states leave
                // the text set elsewhere in place.
                if (shr5BAxisMoveStatus[sIndex] == 1)
                {
                    if (ShrLanguage == 0)
                    {
                        Refrensh_ToolStripStatusLabel(sIndex, StrAxisNameCh[sIndex] + "状态：移动已停止   ");
                    }
                    else
                    {
                        Refrensh_ToolStripStatusLabel(sIndex, StrAxisNameEn[sIndex] + " status: Movement stopped   ");
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Homes every Leadshine axis whose int5BAxisType is nonzero and whose sUseAxis entry is 1.
        /// The first pass checks all of them before any move starts, and one busy axis cancels
        /// homing for all axes.
        /// </summary>
        public void LimitReturnZero(short[] sUseAxis)
        {
            // The acceleration goes to the home profile unscaled, unlike the offsets and speeds
            // below.
            double dHomeAcc = 0.1;
            ushort u16HomeMode = 0;    //回零模式
            ushort u16HomeDir = 0;    //回零方向
            ushort u16EncoderUsed = 2;
            double dOffsetUnit = 0;

            for (short i = 0; i < 6; i++)
            {
                if (int5BAxisType[i] != 0 && sUseAxis[i] == 1)
                {
                    shr5BAxisMoveStatus[i] = Leadshine.SMC.IDE.Motion.LTSMC.smc_check_done(_ConnectNo, (ushort)i);
                    if (shr5BAxisMoveStatus[i] == 0 || shr5BMoveType[i] != 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Movement axis is running, pls wait.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return;
                    }
                }
            }
            // Timer5B is stopped during the homing start and restarted after Delay5B returns.
            bln5BStop = false;
            ControlEnabled(false);
            Timer5B.Stop();

            for (short i = 0; i < 6; i++)
            {
                if (int5BAxisType[i] != 0 && sUseAxis[i] == 1)
                {
                    // dOffsetUnit turns a pulse count into units. With a pulse equivalent of 1000
                    // it is 0.001, so a 5000-pulse offset becomes 5 units.
                    dOffsetUnit = 1 / dbl5BPulseEquivalent[i];

                    Leadshine.SMC.IDE.Motion.LTSMC.smc_set_homemode(_ConnectNo, (ushort)i, u16HomeDir, 1, u16HomeMode, 1);
                    // The home offset comes from lng5BGratingOffset when shr5BGratingRuler is 1,
                    // and from lng5BLimitOffset otherwise.
                    if (shr5BGratingRuler[i] == 1)
                    {
                        Leadshine.SMC.IDE.Motion.LTSMC.smc_set_home_position_unit(_ConnectNo, (ushort)i, u16EncoderUsed, lng5BGratingOffset[i] * dOffsetUnit);
                    }
                    else
                    {
                        Leadshine.SMC.IDE.Motion.LTSMC.smc_set_home_position_unit(_ConnectNo, (ushort)i, u16EncoderUsed, lng5BLimitOffset[i] * dOffsetUnit);
                    }

                    Leadshine.SMC.IDE.Motion.LTSMC.smc_set_home_profile_unit(_ConnectNo, (ushort)i, lng5BInitialSpeed[i] * dOffsetUnit, lng5BMaxSpeed[i] * dOffsetUnit, dHomeAcc, 0);
                    Leadshine.SMC.IDE.Motion.LTSMC.smc_home_move(_ConnectNo, (ushort)i);//开始回零
                    if (ShrLanguage == 0)
                    {
                        Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：限位归零中...");
                    }
                    else
                    {
                        Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Limit zero returning...");
                    }
                    // Move type 2 marks the axis as homing. Until it is cleared elsewhere or by
                    // BtnStopProject_Click, BtnRunProject_Click and this method refuse to start
                    // moves on it.
                    shr5BMoveType[i] = 2;
                    ShrStabNumb[i] = 0;
                }
            }
            // Focus goes to the stop button that matches the context: the program stop button
            // during a program run, the manual stop button otherwise.
            if (BlnAutoRun == false)
            {
                BtnStop.Focus();
            }
            else
            {
                BtnStopProject.Focus();
            }
            Delay5B(10000000, sUseAxis);
            Timer5B.Start();
        }

        #endregion

        #region"方案停止"
        /// <summary>
        /// 停止方案
        /// </summary>
        private void BtnStopProject_Click(object sender, EventArgs e)
        {
            // Sets the active backend's stop flag, which BtnRunProject_Click polls at its
            // checkpoints, and stops the hardware. The click can be handled during a run only
            // while the run loop pumps messages, for example in Application.DoEvents.
            if (ShrSCType == 0)
            {
                bln34Stop = true;
                sC3U1.StopRun();
            }
            else if (ShrSCType == 1)
            {
                // A new zeroed shr5BMoveType clears every move type, including the homing mark 2.
                // The axis-busy check can then pass once the axes report done. Each of the six
                // axes gets smc_stop with mode 1, and Timer5B restarts.
                shr5BMoveType = new short[6];
                bln5BStop = true;
                for (ushort i = 0; i < 6; i++)
                {
                    Leadshine.SMC.IDE.Motion.LTSMC.smc_stop(_ConnectNo, i, 1);
                }
                Timer5B.Start();
            }
            else if (ShrSCType == 2)
            {
                bln10Stop = true;
                for (ushort i = 0; i < 6; i++)
                {
                    // Backends 2 and 3 send StopRun only to axes that report a connection.
                    if (sC10U1.GetAxisConnectStatus(Convert.ToInt16(i)))
                    {
                        sC10U1.StopRun(Convert.ToInt16(i));
                    }
                }
            }
            else
            {
                blnSPStop = true;
                for (ushort i = 0; i < 6; i++)
                {
                    if (SPU1.GetAxisConnectStatus(Convert.ToInt16(i)))
                    {
                        SPU1.StopRun(Convert.ToInt16(i));
                    }
                }
            }
        }

        #endregion

        #region"是否为数字"

        /// <summary>
        /// 是否为数字
        /// </summary>
        public bool IsNumber(string s)
        {
            // Null or empty text is not a number. Other text must match an optional sign, one or
            // more digits, and an optional fraction with at least one digit. So "-12.5" and "+3"
            // pass, while "12.", ".5", "1e3" and " 1" fail.
            if (string.IsNullOrEmpty(s))
            {
                return false;
            }
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^[-+]?[0-9]+(\\.[0-9]+)?$");
            return r.IsMatch(s);
        }

        #endregion

        #endregion
    }
}
