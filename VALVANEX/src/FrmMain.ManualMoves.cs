/*
 * Handles the main form's manual motion buttons and its shutdown for a motion board of axes 0 to
 * 5, driven through LTSMC calls on connection _ConnectNo. Each move handler first checks that the
 * board is connected. It then checks every ticked axis whose int5BAxisType is non-zero before
 * touching any of them, so one failed check leaves all axes as they were. Handlers that start
 * motion clear bln5BStop, disable controls, stop Timer5B, issue per-axis commands and record a
 * code in shr5BMoveType, then call Delay5B and restart Timer5B. A non-zero shr5BMoveType entry,
 * like smc_check_done returning 0, is what later handlers treat as still busy.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Leadshine.SMC.IDE.Motion;

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Shuts down in a fixed order: move types are zeroed and the four timers stopped before
        /// the serial ports and board are closed. Then, only if the board was connected, axes 0 to
        /// 5 each get smc_stop with mode 1 before smc_board_close. Child forms are closed only when
        /// their show flags say they are open, and hot keys 11 and 12 are released against this
        /// window's handle.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A fresh array leaves every entry at 0, the value the move handlers read as idle.
            this.shr5BMoveType = new short[6];
            this.frmMainShow = false;
            this.Timer10.Stop();
            this.Timer5B.Stop();
            this.Timer34.Stop();
            this.TimerSP.Stop();
            this.sC3U1.ClosePort();
            this.SPU1.ClosePort();
            this.sC10U1.ClosePort();
            if (this.bln5BConnect)
            {
                ushort axis = 0;
                // Every axis index 0 to 5 is stopped, whether or not it is configured, ticked or
                // moving, before the board connection is closed.
                while (axis < 6)
                {
                    LTSMC.smc_stop(this._ConnectNo, axis, 1);
                    axis += 1;
                }
                LTSMC.smc_board_close(this._ConnectNo);
            }
            if (this.frmAboutShow)
            {
                this.frmAbout.Close();
            }
            if (this.frmConnectShow)
            {
                this.frmConnect.Close();
            }
            if (this.frm5BParamShow)
            {
                this.frm5BParam.Close();
            }
            FrmMain.UnregisterHotKey(this.Handle, 11);
            FrmMain.UnregisterHotKey(this.Handle, 12);
            // Unlike the other child forms, frmHandShank is disconnected with no show-flag check,
            // and it comes last.
            this.frmHandShank.HandShankDisConnect();
        }

        /// <summary>
        /// Moves each ticked, configured axis to the absolute position typed in its NudRunToValue
        /// box. It makes three passes over axes 0 to 5: validation, reading current command
        /// positions, then setting the speed profile and issuing a relative move of target minus
        /// current position.
        /// </summary>
        private void BtnRun_Click(object sender, EventArgs e)
        {
            if (!this.bln5BConnect)
            {
                // ShrLanguage 0 selects the Chinese message text; any other value selects English,
                // and this pattern repeats in every handler.
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            double[] dblUnitsPerPulse = new double[6];
            long[] lngEncoderPos = new long[6];
            double dblCurrPos = 0.0;
            long[] lngCommandPos = new long[6];
            short iTempNumber;
            short[] shrUseAxis = new short[6];
            iTempNumber = 0;
            while (iTempNumber < 6)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    // Only an empty Text is rejected; the numeric Value used later is read from
                    // the control itself.
                    if (string.IsNullOrEmpty(this.NudRunToValue[iTempNumber].Text))
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("请输入数值！", "提示", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBox.Show("Pls enter value.", "Prompt", MessageBoxButtons.OK);
                        }
                        this.NudRunToValue[iTempNumber].Focus();
                        return;
                    }
                    // smc_check_done returning 0 and a non-zero shr5BMoveType both count as busy.
                    // The busy test runs before the stroke test, so a busy axis reports busy even
                    // when its target is also out of range.
                    this.shr5BAxisMoveStatus[iTempNumber] = LTSMC.smc_check_done(this._ConnectNo, (ushort)iTempNumber);
                    if (this.shr5BAxisMoveStatus[iTempNumber] == 0 || this.shr5BMoveType[iTempNumber] != 0)
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        MessageBox.Show("Movement axis is running, pls wait.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (this.int5BAxisType[iTempNumber] != 2 && Convert.ToInt64(this.NudRunToValue[iTempNumber].Value) > this.lng5BTotalTravel[iTempNumber])
                    {
                        // Reached when the target exceeds lng5BTotalTravel on an axis whose type
                        // is not 2. Type 2 axes skip this limit, and no lower bound is checked.
                        // For example, a travel of 50000 rejects 50001 but accepts 50000 and -50.
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("最终位置将大于总行程，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                                );
                        }
                        else
                        {
                            MessageBox.Show("Final position will be greater than stroke, pls modify.", "Prompt", MessageBoxButtons.OK, 
                                MessageBoxIcon.Asterisk);
                        }
                        this.NudRunToValue[iTempNumber].Focus();
                        return;
                    }
                }
                iTempNumber += 1;
            }
            iTempNumber = 0;
            while (iTempNumber < 6)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    // shrUseAxis flags the axes handed to Delay5B. dblUnitsPerPulse holds 1/pulse
                    // equivalent to turn pulses into units. lngCommandPos holds the command position
                    // in pulses; for example, position 2.5 with pulse equivalent 100 gives 250.
                    shrUseAxis[iTempNumber] = 1;
                    dblUnitsPerPulse[iTempNumber] = 1.0 / this.dbl5BPulseEquivalent[iTempNumber];
                    // dblCurrPos is one buffer shared by every axis and by the later encoder
                    // reads; each reading is used before the next call overwrites it.
                    LTSMC.smc_get_position_unit(this._ConnectNo, (ushort)iTempNumber, ref dblCurrPos);
                    lngCommandPos[iTempNumber] = Convert.ToInt64(dblCurrPos * this.dbl5BPulseEquivalent[iTempNumber]);
                }
                iTempNumber += 1;
            }
            // bln5BStop, the controls and Timer5B change only after validation has passed, so a
            // rejected click leaves them alone.
            this.bln5BStop = false;
            this.ControlEnabled(false);
            this.Timer5B.Stop();
            iTempNumber = 0;
            while (iTempNumber < 6)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    // The encoder reading is scaled by dbl5BGratingAccuracy, not by the pulse
                    // equivalent, so lngEncoderPos is in grating counts; for example, 2.5 units at
                    // accuracy 1000 gives 2500.
                    LTSMC.smc_get_encoder_unit(this._ConnectNo, (ushort)iTempNumber, ref dblCurrPos);
                    lngEncoderPos[iTempNumber] = Convert.ToInt64(dblCurrPos * this.dbl5BGratingAccuracy[iTempNumber]);
                    // Start and maximum speed are stored in pulses and converted to units with the
                    // 1/pulse-equivalent factor; for example, a maximum of 20000 at equivalent 100
                    // gives 200. The arguments 0.2, 0.1 and 100.0 are the same for every axis.
                    LTSMC.smc_set_profile_unit(this._ConnectNo, (ushort)iTempNumber, this.lng5BInitialSpeed[iTempNumber] * dblUnitsPerPulse[iTempNumber], this.lng5BMaxSpeed[iTempNumber] * dblUnitsPerPulse[iTempNumber], 0.2, 0.1, 100.0);
                    if (this.shr5BGratingRuler[iTempNumber] == 1)
                    {
                        // Convert.ToInt64 rounds the typed value to the nearest whole number with
                        // ties to even, so 2.5 becomes 2 and 3.5 becomes 4.
                        this.lng5BMovePos[iTempNumber] = Convert.ToInt64(this.NudRunToValue[iTempNumber].Value);
                        // On ruler axes the target is corrected by lng5BLinearCalibration. With c
                        // as target divided by calibration, made whole: if target plus c is
                        // negative, c is added; otherwise the result is the absolute value of c
                        // minus target. For example, 1000 with calibration 100 gives c = 10 and a
                        // target of 990, while -1000 gives c = -10 and -1010.
                        if (this.lng5BMovePos[iTempNumber] + Convert.ToInt64(this.lng5BMovePos[iTempNumber] / this.lng5BLinearCalibration[iTempNumber]) < 0L)
                        {
                            this.lng5BMovePos[iTempNumber] += Convert.ToInt64(this.lng5BMovePos[iTempNumber] / this.lng5BLinearCalibration[iTempNumber]);
                        }
                        else
                        {
                            this.lng5BMovePos[iTempNumber] = Math.Abs(Convert.ToInt64(this.lng5BMovePos[iTempNumber] / this.lng5BLinearCalibration[iTempNumber]) - this.lng5BMovePos[iTempNumber]);
                        }
                        // On ruler axes the distance is the corrected target minus the grating
                        // reading, not the command position, and the count difference is then
                        // scaled by 1/pulse equivalent.
                        LTSMC.smc_pmove_unit(this._ConnectNo, (ushort)iTempNumber, ((double)this.lng5BMovePos[iTempNumber] - (double)lngEncoderPos[iTempNumber]) * dblUnitsPerPulse[iTempNumber], 0);
                    }
                    else
                    {
                        this.lng5BMovePos[iTempNumber] = Convert.ToInt64(this.NudRunToValue[iTempNumber].Value);
                        // Without a ruler the distance is target minus command position in pulses;
                        // for example, target 3000, command 1200 and equivalent 100 give a move of
                        // 18 units.
                        LTSMC.smc_pmove_unit(this._ConnectNo, (ushort)iTempNumber, ((double)this.lng5BMovePos[iTempNumber] - (double)lngCommandPos[iTempNumber]) * dblUnitsPerPulse[iTempNumber], 0);
                    }
                    // Unlike the free-move handlers, which set this flag true and leave
                    // lng5BDesiredPos unchanged, this path stores the target (corrected on ruler
                    // axes) and clears the flag.
                    this.bln5BFirstUseDesiredPos[iTempNumber] = false;
                    this.lng5BDesiredPos[iTempNumber] = this.lng5BMovePos[iTempNumber];
                    if (this.ShrLanguage == 0)
                    {
                        this.tStuCurrStatus[iTempNumber].Text = this.StrAxisNameCh[iTempNumber] + "状态：向目标位置移动中...";
                    }
                    else
                    {
                        this.tStuCurrStatus[iTempNumber].Text = "Status of " + this.StrAxisNameEn[iTempNumber] + " axis: Heading toward target position...";
                    }
                    // Move type 4 marks a run-to-target move, 3 marks a free move and 1 marks
                    // grating homing. Any non-zero value makes the busy checks refuse new moves on
                    // that axis; ShrStabNumb restarts at 0.
                    this.shr5BMoveType[iTempNumber] = 4;
                    this.ShrStabNumb[iTempNumber] = 0;
                }
                iTempNumber += 1;
            }
            this.BtnStop.Focus();
            // Delay5B receives only the axes flagged in shrUseAxis, and Timer5B restarts only
            // after it returns.
            this.Delay5B(10000000L, shrUseAxis);
            this.Timer5B.Start();
        }

        /// <summary>
        /// Steps each ticked, configured axis by its NudAddOrSubValue amount through FixValueChange
        /// with direction 1. Apart from the connection check, this handler makes no busy or stroke
        /// checks of its own and does not touch Timer5B or the controls.
        /// </summary>
        private void BtnFixAdd_Click(object sender, EventArgs e)
        {
            short iTempNumber;
            short[] shrUseAxis = new short[6];
            long[] lngMove = new long[6];
            if (!this.bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            // Unticked or unconfigured axes keep flag 0 and amount 0 in the arrays passed on.
            for (iTempNumber = 0; iTempNumber < 6; iTempNumber += 1)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    shrUseAxis[iTempNumber] = 1;
                    // The box's Value is used, not its Text, and is rounded to a whole number.
                    lngMove[iTempNumber] = Convert.ToInt64(this.NudAddOrSubValue[iTempNumber].Value);
                }
            }
            this.FixValueChange(shrUseAxis, lngMove, 1, this.lng5BInitialSpeed, this.lng5BMaxSpeed);
        }

        /// <summary>
        /// Same as BtnFixAdd_Click except that it passes direction -1 to FixValueChange with the
        /// same positive amounts.
        /// </summary>
        private void BtnFixSub_Click(object sender, EventArgs e)
        {
            short iTempNumber;
            short[] shrUseAxis = new short[6];
            long[] lngMove = new long[6];
            if (!this.bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            for (iTempNumber = 0; iTempNumber < 6; iTempNumber += 1)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    shrUseAxis[iTempNumber] = 1;
                    // Same value rule as in BtnFixAdd_Click.
                    lngMove[iTempNumber] = Convert.ToInt64(this.NudAddOrSubValue[iTempNumber].Value);
                }
            }
            this.FixValueChange(shrUseAxis, lngMove, -1, this.lng5BInitialSpeed, this.lng5BMaxSpeed);
        }

        /// <summary>
        /// Reads one key of a section in sFileName through Program.GetPrivateProfileString, passing
        /// an empty default and a 1024-character buffer, and returns the buffer's text.
        /// </summary>
        private string ContentValue(string Section, string key, string sFileName)
        {
            StringBuilder stringBuilder = new StringBuilder(1024);
            Program.GetPrivateProfileString(Section, key, "", stringBuilder, 1024, sFileName);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Starts a forward free move on each ticked, configured axis toward its full stroke. After
        /// the busy check and a pass that reads command positions, each axis gets smc_set_s_profile
        /// with 0 and 0.0, a speed profile, a 0.1 deceleration stop time and a relative move.
        /// </summary>
        private void BtnFreeIncrease_Click(object sender, EventArgs e)
        {
            short iTempNumber;
            double dblUnitsPerPulse;
            double dblCurrPos = 0.0;
            long[] lngCommandPos = new long[6];
            short[] shrUseAxis = new short[6];
            if (!this.bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            // All ticked axes are checked before any of them moves; the first busy axis aborts the
            // whole click.
            for (iTempNumber = 0; iTempNumber < 6; iTempNumber += 1)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    this.shr5BAxisMoveStatus[iTempNumber] = LTSMC.smc_check_done(this._ConnectNo, (ushort)iTempNumber);
                    if (this.shr5BAxisMoveStatus[iTempNumber] == 0 || this.shr5BMoveType[iTempNumber] != 0)
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        MessageBox.Show("Movement axis is running, pls wait.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            for (iTempNumber = 0; iTempNumber < 6; iTempNumber += 1)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    shrUseAxis[iTempNumber] = 1;
                    LTSMC.smc_get_position_unit(this._ConnectNo, (ushort)iTempNumber, ref dblCurrPos);
                    lngCommandPos[iTempNumber] = Convert.ToInt64(dblCurrPos * this.dbl5BPulseEquivalent[iTempNumber]);
                }
            }
            this.bln5BStop = false;
            this.ControlEnabled(false);
            this.Timer5B.Stop();
            iTempNumber = 0;
            while (iTempNumber < 6)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    // Here the units-per-pulse factor is a single local recomputed for each axis
                    // rather than an array.
                    dblUnitsPerPulse = 1.0 / this.dbl5BPulseEquivalent[iTempNumber];
                    LTSMC.smc_set_s_profile(this._ConnectNo, (ushort)iTempNumber, 0, 0.0);
                    // The last argument is the start speed converted to units, not the fixed 100.0
                    // used by BtnRun_Click.
                    LTSMC.smc_set_profile_unit(this._ConnectNo, (ushort)iTempNumber, this.lng5BInitialSpeed[iTempNumber] * dblUnitsPerPulse, this.lng5BMaxSpeed[iTempNumber] * dblUnitsPerPulse, 0.2, 0.1, this.lng5BInitialSpeed[iTempNumber] * dblUnitsPerPulse);
                    LTSMC.smc_set_dec_stop_time(this._ConnectNo, (ushort)iTempNumber, 0.1);
                    // The distance is lng5BTotalTravel minus the command position, so the move
                    // ends at the stroke end in absolute pulses; for example, travel 50000 from
                    // 12000 moves 38000 pulses, 380 units at equivalent 100.
                    LTSMC.smc_pmove_unit(this._ConnectNo, (ushort)iTempNumber, ((double)this.lng5BTotalTravel[iTempNumber] - lngCommandPos[iTempNumber]) * dblUnitsPerPulse, 0);
                    if (this.ShrLanguage == 0)
                    {
                        this.tStuCurrStatus[iTempNumber].Text = this.StrAxisNameCh[iTempNumber] + "状态：向前移动中...";
                    }
                    else
                    {
                        this.tStuCurrStatus[iTempNumber].Text = "Status of " + this.StrAxisNameEn[iTempNumber] + " axis: Moving forward...";
                    }
                    // Type 3 with a true bln5BFirstUseDesiredPos marks a free move with no stored
                    // target; lng5BDesiredPos keeps its previous value.
                    this.shr5BMoveType[iTempNumber] = 3;
                    this.bln5BFirstUseDesiredPos[iTempNumber] = true;
                }
                iTempNumber += 1;
            }
            this.BtnStop.Focus();
            this.Delay5B(10000000L, shrUseAxis);
            this.Timer5B.Start();
        }

        /// <summary>
        /// Backward counterpart of BtnFreeIncrease_Click, with units-per-pulse kept in an array
        /// filled during the position pass.
        /// </summary>
        private void BtnFreeDecrease_Click(object sender, EventArgs e)
        {
            short iTempNumber;
            double dblCurrPos = 0.0;
            long[] lngCommandPos = new long[6];
            double[] dblUnitsPerPulse = new double[6];
            short[] shrUseAxis = new short[6];
            if (!this.bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            for (iTempNumber = 0; iTempNumber < 6; iTempNumber += 1)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    this.shr5BAxisMoveStatus[iTempNumber] = LTSMC.smc_check_done(this._ConnectNo, (ushort)iTempNumber);
                    if (this.shr5BAxisMoveStatus[iTempNumber] == 0 || this.shr5BMoveType[iTempNumber] != 0)
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        MessageBox.Show("Movement axis is running, pls wait.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            for (iTempNumber = 0; iTempNumber < 6; iTempNumber += 1)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    shrUseAxis[iTempNumber] = 1;
                    LTSMC.smc_get_position_unit(this._ConnectNo, (ushort)iTempNumber, ref dblCurrPos);
                    lngCommandPos[iTempNumber] = Convert.ToInt64(dblCurrPos * this.dbl5BPulseEquivalent[iTempNumber]);
                    dblUnitsPerPulse[iTempNumber] = 1.0 / this.dbl5BPulseEquivalent[iTempNumber];
                }
            }
            this.bln5BStop = false;
            this.ControlEnabled(false);
            this.Timer5B.Stop();
            iTempNumber = 0;
            while (iTempNumber < 6)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    LTSMC.smc_set_s_profile(this._ConnectNo, (ushort)iTempNumber, 0, 0.0);
                    LTSMC.smc_set_profile_unit(this._ConnectNo, (ushort)iTempNumber, this.lng5BInitialSpeed[iTempNumber] * dblUnitsPerPulse[iTempNumber], this.lng5BMaxSpeed[iTempNumber] * dblUnitsPerPulse[iTempNumber], 0.2, 0.1, this.lng5BInitialSpeed[iTempNumber] * dblUnitsPerPulse[iTempNumber]);
                    LTSMC.smc_set_dec_stop_time(this._ConnectNo, (ushort)iTempNumber, 0.1);
                    // Axes of type 3 or with a grating ruler move back a full stroke regardless of
                    // position; for example, from 12000 with travel 50000 the move is -50000
                    // pulses, ending at -38000 if nothing stops it first.
                    if (this.int5BAxisType[iTempNumber] == 3 || this.shr5BGratingRuler[iTempNumber] == 1)
                    {
                        LTSMC.smc_pmove_unit(this._ConnectNo, (ushort)iTempNumber, -this.lng5BTotalTravel[iTempNumber] * dblUnitsPerPulse[iTempNumber], 0);
                    }
                    else
                    {
                        // Other axes move back by exactly their command position, which ends at
                        // pulse 0; for example, from 12000 the move is -12000 pulses.
                        LTSMC.smc_pmove_unit(this._ConnectNo, (ushort)iTempNumber, -lngCommandPos[iTempNumber] * dblUnitsPerPulse[iTempNumber], 0);
                    }
                    if (this.ShrLanguage == 0)
                    {
                        this.tStuCurrStatus[iTempNumber].Text = this.StrAxisNameCh[iTempNumber] + "状态：向后移动中...";
                    }
                    else
                    {
                        this.tStuCurrStatus[iTempNumber].Text = "Status of " + this.StrAxisNameEn[iTempNumber] + " axis: Moving backward...";
                    }
                    this.shr5BMoveType[iTempNumber] = 3;
                    this.bln5BFirstUseDesiredPos[iTempNumber] = true;
                }
                iTempNumber += 1;
            }
            this.BtnStop.Focus();
            this.Delay5B(10000000L, shrUseAxis);
            this.Timer5B.Start();
        }

        /// <summary>
        /// Homes each ticked, configured axis against its grating ruler. Each such axis must be
        /// idle and have a non-zero shr5BGratingRuler; the first axis failing either check aborts
        /// the click before any axis moves.
        /// </summary>
        private void BtnGratingReturnZero_Click(object sender, EventArgs e)
        {
            // These three values are the same for every axis; usEncoder 2 is passed to
            // smc_set_home_position_unit along with the offset.
            double dbHomeVel = 0.1;
            ushort uMode = 0;
            ushort usEncoder = 2;
            short iTempNumber;
            short[] shrUseAxis = new short[6];
            if (!this.bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            iTempNumber = 0;
            while (iTempNumber < 6)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    this.shr5BAxisMoveStatus[iTempNumber] = LTSMC.smc_check_done(this._ConnectNo, (ushort)iTempNumber);
                    if (this.shr5BAxisMoveStatus[iTempNumber] == 0 || this.shr5BMoveType[iTempNumber] != 0)
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        MessageBox.Show("Movement axis is running, pls wait.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (this.shr5BGratingRuler[iTempNumber] == 0)
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴未连接光栅尺，无法进行此操作.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                                );
                        }
                        else
                        {
                            MessageBox.Show("Moving axis not connected with grating ruler, operation failed.", "Prompt", MessageBoxButtons.OK
                                , MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
                iTempNumber += 1;
            }
            // shrUseAxis is filled in the move loop below rather than during validation, so it
            // holds exactly the axes that receive smc_home_move.
            this.bln5BStop = false;
            this.ControlEnabled(false);
            this.Timer5B.Stop();
            iTempNumber = 0;
            while (iTempNumber < 6)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    shrUseAxis[iTempNumber] = 1;
                    double dblUnitsPerPulse = 1.0 / this.dbl5BPulseEquivalent[iTempNumber];
                    // Type 2 axes pass 8 and every other type passes 5 in the fifth argument of
                    // smc_set_homemode; the remaining arguments are shared.
                    if (this.int5BAxisType[iTempNumber] == 2)
                    {
                        LTSMC.smc_set_homemode(this._ConnectNo, (ushort)iTempNumber, uMode, 1.0, 8, 0);
                    }
                    else
                    {
                        LTSMC.smc_set_homemode(this._ConnectNo, (ushort)iTempNumber, uMode, 1.0, 5, 0);
                    }
                    // lng5BGratingOffset is stored in pulses and converted to units like the
                    // speeds; for example, offset 500 at equivalent 100 gives 5.
                    LTSMC.smc_set_home_position_unit(this._ConnectNo, (ushort)iTempNumber, usEncoder, this.lng5BGratingOffset[iTempNumber] * dblUnitsPerPulse);
                    LTSMC.smc_set_home_profile_unit(this._ConnectNo, (ushort)iTempNumber, this.lng5BInitialSpeed[iTempNumber] * dblUnitsPerPulse, this.lng5BMaxSpeed[iTempNumber] * dblUnitsPerPulse, dbHomeVel, 0.0);
                    // The normal motion profile is also set, with the same fixed 0.2, 0.1 and
                    // 100.0 as BtnRun_Click.
                    LTSMC.smc_set_profile_unit(this._ConnectNo, (ushort)iTempNumber, this.lng5BInitialSpeed[iTempNumber] * dblUnitsPerPulse, this.lng5BMaxSpeed[iTempNumber] * dblUnitsPerPulse, 0.2, 0.1, 100.0);
                    LTSMC.smc_home_move(this._ConnectNo, (ushort)iTempNumber);
                    if (this.ShrLanguage == 0)
                    {
                        this.tStuCurrStatus[iTempNumber].Text = this.StrAxisNameCh[iTempNumber] + "状态：光栅尺归零中...";
                    }
                    else
                    {
                        this.tStuCurrStatus[iTempNumber].Text = "Status of " + this.StrAxisNameEn[iTempNumber] + " axis: Grating ruler is returning to zero...";
                    }
                    // Move type 1 marks grating homing, so the busy checks refuse other moves on
                    // this axis while it stays set.
                    this.shr5BMoveType[iTempNumber] = 1;
                    this.ShrStabNumb[iTempNumber] = 0;
                }
                iTempNumber += 1;
            }
            this.BtnStop.Focus();
            this.Delay5B(10000000L, shrUseAxis);
            this.Timer5B.Start();
        }

        /// <summary>
        /// Collects the ticked, configured axes and hands them to LimitReturnZero after the
        /// connection check; no busy check, control disabling or timer handling happens in this
        /// handler.
        /// </summary>
        private void BtnLimitReturnZero_Click(object sender, EventArgs e)
        {
            short iTempNumber;
            short[] shrUseAxis = new short[6];
            if (!this.bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            for (iTempNumber = 0; iTempNumber < 6; iTempNumber += 1)
            {
                if (this.int5BAxisType[iTempNumber] != 0 && this.ChkAxis[iTempNumber].Checked)
                {
                    shrUseAxis[iTempNumber] = 1;
                }
            }
            this.LimitReturnZero(shrUseAxis);
        }
    }
}
