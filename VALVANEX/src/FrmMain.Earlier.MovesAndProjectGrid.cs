/*
 * Drives up to six motion-controller axes from the main form and edits the rows of the project
 * grid. The free-move and grating-homing handlers all follow the same steps: check the connection,
 * refuse if any selected axis is busy, stop Timer5B, disable the controls, start each selected
 * axis and tag it with a move type in shr5BMoveType, then block in Delay5B with a mask of the axes
 * in use, and restart Timer5B once it returns. Delay5B polls every masked axis, finishes each move
 * type by its own rule, resets that axis's type to 0 and re-enables the controls when all are
 * idle. The state shared across these handlers is shr5BMoveType, shr5BAxisMoveStatus, ShrStabNumb
 * and bln5BStop. The parameter menu and the grid-editing handlers use shrSCType to choose between
 * the sC3U1 path and the six-axis path.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using SC3Us;


using Leadshine.SMC.IDE.Motion;

namespace VALVANEX
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        #region >>>6B程序 自由运动+
        /// <summary>
        /// Moves every configured, checked axis forward until it reaches its full travel
        /// lng5BTotalTravel. The move is relative, so the distance is the travel minus the current
        /// position. Example with a pulse equivalent of 1000: a position of 2.5 units gives lngTemp
        /// 2500, and a travel of 10000 gives a relative move of (10000 - 2500) * 0.001 = 7.5 units.
        /// </summary>
        private void BtnFreeIncrease_Click(object sender, EventArgs e)
        {
            short i;
            double dbMapPosition = 0.0;
            // Holds each axis's current position converted back to the travel's scale, so it can
            // be subtracted from lng5BTotalTravel.
            long[] lngTemp = new long[6] { 0, 0, 0, 0, 0, 0 };
            // Mask handed to Delay5B: 1 marks an axis that this handler started, and only those
            // axes are polled.
            short[] shrUseAxis = new short[6];

            if (!bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            // Busy check runs over all selected axes before any of them is commanded, so a single
            // busy axis cancels the whole operation. A check_done result of 0, or a move type
            // still nonzero from an earlier operation, counts as busy.
            for (i = 0; i < 6; i++)
            {
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))
                {
                    shr5BAxisMoveStatus[i] = LTSMC.smc_check_done(_ConnectNo, (ushort)i);
                    if ((shr5BAxisMoveStatus[i] == 0) || (shr5BMoveType[i] != 0))
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Movement axis is running, pls wait!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
            }
            for (i = 0; i < 6; i++)
            {
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))
                {
                    shrUseAxis[i] = 1;
                    LTSMC.smc_get_position_unit(_ConnectNo, (ushort)i, ref dbMapPosition);
                    // The position is read in units and multiplied by dbl5BPulseEquivalent to
                    // match the scale of lng5BTotalTravel; Convert.ToInt64 rounds to the nearest
                    // whole value.
                    lngTemp[i] = Convert.ToInt64(dbMapPosition * dbl5BPulseEquivalent[i]);
                }
            }

            bln5BStop = false;
            // Controls stay disabled until Delay5B sees every used axis idle or is told to stop.
            ControlEnabled(false);              // 按钮和列表选择控制无效化

            // The periodic timer is paused while Delay5B polls the axes itself, and it is
            // restarted only after Delay5B returns.
            Timer5B.Stop();

            for (i = 0; i < 6; i++)
            {
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))
                {
                    // dbl5BPulseEquivalent converts units to pulses here, so its reciprocal
                    // converts the stored speeds and distances into units.
                    double dbPulseEquivalent = 1.0 / dbl5BPulseEquivalent[i];       //设一当量相当于几个脉冲

                    LTSMC.smc_set_s_profile(_ConnectNo, (ushort)i, 0, 0);  // T型曲线
                    // Start speed and stop speed are both the initial speed, and the accel and
                    // decel times are fixed at 0.2 and 0.1.
                    LTSMC.smc_set_profile_unit(_ConnectNo, (ushort)i,
                        lng5BInitialSpeed[i] * dbPulseEquivalent,              // 初始速度
                        lng5BMaxSpeed[i] * dbPulseEquivalent,                  // 最大速度
                        0.2, 0.1, lng5BInitialSpeed[i] * dbPulseEquivalent);   // 加减速时间和停止速度
                    LTSMC.smc_set_dec_stop_time(_ConnectNo, (ushort)i, 0.1);
                    LTSMC.smc_pmove_unit(
                        _ConnectNo,
                        (ushort)i,
                        (lng5BTotalTravel[i] - lngTemp[i]) * dbPulseEquivalent, 0);    // 轴从当前位置运动相对距离
                    if (this.ShrLanguage == 0)
                    {
                        tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：向前移动中...";
                    }
                    else
                    {
                        tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Moving forward...";
                    }
                    // Type 3 tells Delay5B to treat this as a free move, which ends as soon as the
                    // axis reports that it has stopped.
                    shr5BMoveType[i] = 3;
                }
            }
            // Focus moves to the stop button so the operator can stop the move while Delay5B keeps
            // the message loop running.
            BtnStop.Focus();
            // A 10000000 ms limit (about 2.8 hours) means the wait in practice ends when the axes
            // finish or a stop is requested, not when time runs out.
            Delay5B(10000000, shrUseAxis);        //数据刷新

            Timer5B.Start();
        }

        /// <summary>
        /// Mirror of the forward handler, except that the reciprocal pulse equivalents are kept per
        /// axis in an array so the second loop can reuse them.
        /// </summary>
        private void BtnFreeDecrease_Click(object sender, EventArgs e)        //自由运动-
        {
            short i;
            double dbMapPosition = 0.0;
            long[] lngTemp = new long[6] { 0, 0, 0, 0, 0, 0 };
            double[] dbPulseEquivalent = new double[6] {0, 0, 0, 0, 0, 0};
            short[] shrUseAxis = new short[6];

            if (!bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            for (i = 0; i < 6; i++)
            {
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))
                {
                    shr5BAxisMoveStatus[i] = LTSMC.smc_check_done(_ConnectNo, (ushort)i);
                    if ((shr5BAxisMoveStatus[i] == 0) || (shr5BMoveType[i] != 0))
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Movement axis is running, pls wait!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
            }
            for (i = 0; i < 6; i++)
            {
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))
                {
                    shrUseAxis[i] = 1;
                    LTSMC.smc_get_position_unit(_ConnectNo, (ushort)i, ref dbMapPosition);
                    lngTemp[i] = Convert.ToInt64(dbMapPosition * dbl5BPulseEquivalent[i]);
                    dbPulseEquivalent[i] = 1.0 / dbl5BPulseEquivalent[i];
                }
            }
            bln5BStop = false;
            ControlEnabled(false);              // 按钮和列表选择控制无效化

            Timer5B.Stop();

            for (i = 0; i < 6; i++)
            {
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))
                {
                    LTSMC.smc_set_s_profile(_ConnectNo, (ushort)i, 0, 0);  // T型曲线
                    LTSMC.smc_set_profile_unit(_ConnectNo, (ushort)i,
                        lng5BInitialSpeed[i] * dbPulseEquivalent[i],              // 初始速度
                        lng5BMaxSpeed[i] * dbPulseEquivalent[i],                  // 最大速度
                        0.2, 0.1, lng5BInitialSpeed[i] * dbPulseEquivalent[i]);   // 加减速时间和停止速度
                    LTSMC.smc_set_dec_stop_time(_ConnectNo, (ushort)i, 0.1);
                    // Most axes move back by exactly their current position, which lands them at
                    // zero. Axes of type 3, and axes with a grating ruler (value 1), instead move
                    // back by the full travel length. Example: position 2500 with equivalent 1000
                    // gives a move of -2.5 units, while a full travel of 10000 gives -10 units.
                    if ((int5BAxisType[i] != 3) && (shr5BGratingRuler[i] != 1))
                    {
                        LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, -lngTemp[i] * dbPulseEquivalent[i], 0);
                    }
                    else
                    {
                        LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, -lng5BTotalTravel[i] * dbPulseEquivalent[i], 0);    // 轴从当前位置运动相对距离
                    }
                    if (this.ShrLanguage == 0)
                    {
                        tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：向后移动中...";
                    }
                    else
                    {
                        tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Moving backward...";
                    }
                    // Uses the same free-move type as the forward handler, so Delay5B completes it
                    // the same way.
                    shr5BMoveType[i] = 3;
                }
            }
            BtnStop.Focus();
            Delay5B(10000000, shrUseAxis);        //数据刷新

            Timer5B.Start();
        }

        /// <summary>
        /// Homes every selected axis against its grating ruler. The home position is set from
        /// lng5BGratingOffset, and Delay5B zeroes the encoder and command positions once the axis
        /// has settled.
        /// </summary>
        private void BtnGratingReturnZero_Click(object sender, EventArgs e)      //光栅尺归零
        {
            // Passed to smc_set_home_profile_unit alongside the initial and maximum speeds
            // converted to units.
            double dbHomeVel = 0.1;
            ushort uMode = 0;
            // Passed unchanged as the source argument of smc_set_home_position_unit.
            ushort usEncoder = 2;
            double dbPulseEquivalent;
            short i;
            short[] shrUseAxis = new short[6];

            if (!bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            for (i = 0; i < 6; i++)
            {
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))
                {
                    shr5BAxisMoveStatus[i] = LTSMC.smc_check_done(_ConnectNo, (ushort)i);
                    if ((shr5BAxisMoveStatus[i] == 0) || (shr5BMoveType[i] != 0))
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Movement axis is running, pls wait!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                    // Inside the same loop as the busy check, so the first selected axis that is
                    // busy or has no grating ruler (value 0) stops the handler before anything
                    // moves.
                    if (shr5BGratingRuler[i] == 0)
                    {
                        if (this.ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴未连接光栅尺，无法进行此操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Moving axis not connected with grating ruler, operation failed!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
            }

            bln5BStop = false;
            ControlEnabled(false);              // 按钮和列表选择控制无效化

            Timer5B.Stop();

            for (i = 0; i < 6; i++)
            {
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))
                {
                    shrUseAxis[i] = 1;                                     //此轴归零标记
                    dbPulseEquivalent = 1.0 / dbl5BPulseEquivalent[i];       //设一当量相当于几个脉冲

                    // Axis type 2 gets a different home-mode argument from all other configured
                    // types; the home direction uMode and the value 1.0 are the same for every
                    // axis.
                    if (int5BAxisType[i] == 2)
                    {
                        LTSMC.smc_set_homemode(_ConnectNo, (ushort)i, uMode, 1.0, 8, 0);
                    }
                    else
                    {
                        LTSMC.smc_set_homemode(_ConnectNo, (ushort)i, uMode, 1.0, 5, 0);
                    }

                    LTSMC.smc_set_home_position_unit(_ConnectNo, (ushort)i, usEncoder, lng5BGratingOffset[i]);
                    LTSMC.smc_set_home_profile_unit(_ConnectNo, (ushort)i, lng5BInitialSpeed[i] * dbPulseEquivalent, lng5BMaxSpeed[i] * dbPulseEquivalent,
                        dbHomeVel, 0.0);

                    LTSMC.smc_home_move(_ConnectNo, (ushort)i);
                    if (this.ShrLanguage == 0)
                    {
                        tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：光栅尺归零中...";
                    }
                    else
                    {
                        tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Grating ruler is returning to zero...";
                    }
                    // Type 1 selects the grating-homing branch in Delay5B.
                    shr5BMoveType[i] = 1;
                    // The settling counter restarts at 0 so Delay5B waits its full count after
                    // this homing run.
                    ShrStabNumb[i] = 0;
                }
            }
            BtnStop.Focus();
            Delay5B(10000000,shrUseAxis);        //数据刷新

            Timer5B.Start();
        }
        /// <summary>
        /// Builds the mask of configured, checked axes and hands all the work to LimitReturnZero.
        /// Unlike the other handlers, it does no busy check here.
        /// </summary>
        private void BtnLimitReturnZero_Click(object sender, EventArgs e)        //限位归零
        {
            short i;
            short[] shrUseAxis = new short[6];

            if (!bln5BConnect)
            {
                if (this.ShrLanguage == 0)
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                }
                return;
            }
            for (i = 0; i < 6; i++)
            {
                if ((int5BAxisType[i] != 0) && (ChkAxis[i].Checked == true))
                {
                    shrUseAxis[i] = 1;                                     //此轴归零标记
                }
            }

            LimitReturnZero(shrUseAxis);
        }

        #endregion 

        #region  >>>6B 共用程序

        /// <summary>
        /// Blocking wait that keeps the UI alive through Application.DoEvents and advances each
        /// used axis's move state on every pass. It returns when every used axis has move type 0
        /// (controls re-enabled), when bln5BStop becomes true (all types cleared, controls
        /// re-enabled), or when frmMainShow is false (no re-enable). If the time limit runs out
        /// first, the loop just ends without calling ControlEnabled(true).
        /// </summary>
        public void Delay5B(long milliSecond,short[] sUseAxis)      //延时
        {
            short i,j,k;
            double dbPulseEquivalent = 0.0;
            int iTemp;
            long startTime = System.Environment.TickCount;                 //记录Delay函数开始执行时间，单位ms

            // Clearing the flag at entry means only a stop that arrives during this wait, while
            // DoEvents processes messages, can end it.
            bln5BStop = false;

            // TickCount is in milliseconds, so the limit is compared against elapsed milliseconds.
            while (Math.Abs(System.Environment.TickCount - startTime) < milliSecond)    //毫秒
            {
                if (bln5BStop)                   //退出操作
                {
                     // Replacing the array clears the move type of all six axes, including axes
                     // outside the mask.
                     shr5BMoveType = new short[6];
                     ControlEnabled(true);
                     return;
                }
                // Returns without re-enabling controls or clearing move types, leaving them as
                // they were.
                if (this.frmMainShow == false)   //退出Delay
                {
                    return;
                }
                for (i = 0; i < 6; i++)
                {
                    if ((int5BAxisType[i] != 0)&&(sUseAxis[i]==1))
                    {
                        dbPulseEquivalent = 1.0 / dbl5BPulseEquivalent[i];       //设一当量相当于几个脉冲

                        // Called for every used axis on every pass, before the switch reads
                        // shr5BAxisMoveStatus and the position fields for that axis.
                        InfoShow5B(i);

                        switch (shr5BMoveType[i])      //移动情况标记
                        {
                            // An idle axis ends the wait only when no used axis still has a
                            // nonzero type. Otherwise continue skips to the next axis of the for
                            // loop, and the while loop keeps polling.
                            case 0:                    //当前轴停止
                                j = -1;
                                for (k = 0; k < 6; k++)
                                {
                                    if ((sUseAxis[k] == 1)&&(shr5BMoveType[k] != 0))           //查找使用轴是否还有正在运行的轴
                                    {
                                        j = 0;
                                        break;                    //存在即退出
                                    }
                                }
                                if (j != -1)   //仍有轴在运行
                                {
                                    continue;
                                }
                                else        //全部运动结束
                                {
                                    ControlEnabled(true);
                                    return;               //结束Delay
                                }
                            // Grating homing. The axis must be seen stopped (status 1) on 16
                            // passes: 15 passes raise the counter from 0 to 15, and the 16th sets
                            // both the encoder and command positions to 0. The counter is not
                            // reset if the axis reports moving again in between.
                            case 1:                    //光栅尺归零过程
                                if (shr5BAxisMoveStatus[i] == 1)         //轴已停止
                                {
                                    if (ShrStabNumb[i] >= 15)
                                    {
                                        LTSMC.smc_set_encoder_unit(_ConnectNo, (ushort)i, 0.0);         //设置当前编码器单位位置
                                        LTSMC.smc_set_position_unit(_ConnectNo, (ushort)i, 0.0);             //设置当前位置
                                        shr5BMoveType[i] = 0;
                                        if (this.ShrLanguage == 0)
                                        {
                                            tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：光栅尺归零已完成   ";
                                        }
                                        else
                                        {
                                            tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Grating ruler returned to zero   ";
                                        }
                                    }
                                    else
                                    {
                                        ShrStabNumb[i]++;
                                    }
                                }
                                break;
                            // Limit homing uses the same settling count as grating homing but
                            // zeroes only the command position, not the encoder.
                            case 2:                    //限位归零过程
                                if (shr5BAxisMoveStatus[i] == 1)         //轴已停止
                                {
                                    if (ShrStabNumb[i] >= 15)
                                    {
                                        LTSMC.smc_set_position_unit(_ConnectNo, (ushort)i, 0.0);          //设置当前位置
                                        shr5BMoveType[i] = 0;
                                        if (this.ShrLanguage == 0)
                                        {
                                            tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：限位归零已完成   ";
                                        }
                                        else
                                        {
                                            tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Limit zero returning completed   ";
                                        }
                                    }
                                    else
                                    {
                                        ShrStabNumb[i]++;
                                    }
                                }
                                break;
                            // A free move needs no settling: the first pass that reports stopped
                            // completes it.
                            case 3:                    //自由移动过程
                                if (shr5BAxisMoveStatus[i] == 1)         //轴已停止
                                {
                                    shr5BMoveType[i] = 0;
                                    if (this.ShrLanguage == 0)
                                    {
                                        tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：移动已停止   ";
                                    }
                                    else
                                    {
                                        tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ";
                                    }
                                }
                                break;
                            // Move toward a stored target lng5BMovePos. With a grating ruler the
                            // code compares the feedback position with the target and issues
                            // corrective moves. Without one it decides by the command position and
                            // the limit inputs.
                            case 4:                    //限位运动
                                if (shr5BAxisMoveStatus[i] == 1)         //轴已停止
                                {
                                    if (shr5BGratingRuler[i] == 1)      //光栅尺方式                            
                                    {
                                        // The tolerance is 1 when the accuracy is exactly 1, and
                                        // otherwise the accuracy times 4 rounded to an int.
                                        // Example: an accuracy of 0.5 gives 2, so a target of 1000
                                        // accepts feedback from 998 to 1002.
                                        if (dbl5BGratingAccuracy[i] == 1)       //精度为1
                                        {
                                            iTemp = 1;
                                        }
                                        else
                                        {
                                            iTemp = Convert.ToInt32(dbl5BGratingAccuracy[i] * 4);
                                        }

                                        // Outside the tolerance window a corrective move is
                                        // needed.
                                        if ((lng5BFeedPos[i] < (lng5BMovePos[i] - iTemp)) || (lng5BFeedPos[i] > (lng5BMovePos[i] + iTemp)))  //实际位置与目标位置比较
                                        {
                                            // Corrections run at the configured maximum speed when
                                            // it is below 10000, and otherwise at one tenth of it;
                                            // the division is integer division on the long value,
                                            // so 25005 becomes 2500. The stop speed is fixed at
                                            // 100.
                                            if (lng5BMaxSpeed[i] < 10000)
                                            {
                                                LTSMC.smc_set_profile_unit(_ConnectNo, (ushort)i, 
                                                    lng5BInitialSpeed[i] * dbPulseEquivalent,
                                                    lng5BMaxSpeed[i] * dbPulseEquivalent,
                                                    0.2, 0.1, 100);
                                            }
                                            else
                                            {
                                                LTSMC.smc_set_profile_unit(_ConnectNo, (ushort)i,
                                                    lng5BInitialSpeed[i] * dbPulseEquivalent,
                                                    lng5BMaxSpeed[i] / 10 * dbPulseEquivalent, 
                                                    0.2, 0.1, 100);
                                            }

                                            // Example: feedback 1050 and target 1000 give a
                                            // negative move of 50, passed raw when the accuracy is
                                            // 1 and otherwise scaled by the reciprocal pulse
                                            // equivalent.
                                            if (lng5BFeedPos[i] > lng5BMovePos[i])           //位置偏大，负向运动
                                            {
                                                // A nonzero negative-limit flag blocks the
                                                // correction; the axis is then completed once the
                                                // settling counter reaches 15.
                                                if (int5BNegativeLimit[i] == 0)              //未到达负限位，可以运动
                                                {
                                                    if (dbl5BGratingAccuracy[i] == 1)        //精度为1
                                                    {
                                                        LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, -(lng5BFeedPos[i] - lng5BMovePos[i]), 0);
                                                    }
                                                    else
                                                    {
                                                        LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, -(lng5BFeedPos[i] - lng5BMovePos[i]) * dbPulseEquivalent, 0);
                                                    }
                                                }
                                                else                                         //到达负限位，轴停止
                                                {
                                                    if (ShrStabNumb[i] >= 15)
                                                    {
                                                        shr5BMoveType[i] = 0;
                                                        if (this.ShrLanguage == 0)
                                                        {
                                                            tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：移动已停止   ";
                                                        }
                                                        else
                                                        {
                                                            tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ShrStabNumb[i]++;
                                                    }
                                                }
                                            }
                                            else                                             //位置偏小，正向运动
                                            {
                                                // Same rule in the positive direction, guarded by
                                                // the positive-limit flag.
                                                if (int5BPositiveLimit[i] == 0)              //未到达正限位，可以运动
                                                {
                                                    if (dbl5BGratingAccuracy[i] == 1)        //精度为1
                                                    { 
                                                        LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, (lng5BMovePos[i] - lng5BFeedPos[i]), 0);
                                                    }
                                                    else
                                                    {
                                                        LTSMC.smc_pmove_unit(_ConnectNo, (ushort)i, (lng5BMovePos[i] - lng5BFeedPos[i]) * dbPulseEquivalent, 0);
                                                    }
                                                }
                                                else                                         //到达正限位，轴停止
                                                {
                                                    if (ShrStabNumb[i] >= 15)
                                                    {
                                                        shr5BMoveType[i] = 0;
                                                        if (this.ShrLanguage == 0)
                                                        {
                                                            tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：移动已停止   ";
                                                        }
                                                        else
                                                        {
                                                            tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ShrStabNumb[i]++;
                                                    }
                                                }
                                            }
                                            // Written on every pass that finds the axis outside
                                            // the window, after the limit branches have run.
                                            if (this.ShrLanguage == 0)
                                            {
                                                tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：目标位置已接近，正在微调中...";
                                            }
                                            else
                                            {
                                                tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Target position is approaching, under fine turning...";
                                            }
                                        }
                                        else                                              //位置达到
                                        {
                                            // Inside the window the axis is completed only after
                                            // the settling counter reaches 15, which lets the
                                            // feedback settle first.
                                            if (ShrStabNumb[i] >= 15)
                                            {
                                                shr5BMoveType[i] = 0;
                                                if (this.ShrLanguage == 0)
                                                {
                                                    tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：移动已停止   ";
                                                }
                                                else
                                                {
                                                    tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ";
                                                }
                                            }
                                            else
                                            {
                                                ShrStabNumb[i]++;
                                            }
                                        }
                                    }
                                    else                                                  //限位方式                            
                                    {
                                        // Limit mode completes the move when the axis was heading
                                        // toward the active limit, or when the command position is
                                        // within 10 of the target. If none of the three tests
                                        // matches, the type stays 4 and the axis is checked again
                                        // on the next pass.
                                        if ((lng5BCommPos[i] > lng5BMovePos[i]) && (int5BNegativeLimit[i] != 0))     //负向触发停止
                                        {
                                            shr5BMoveType[i] = 0;
                                            if (this.ShrLanguage == 0)
                                            {
                                                tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：移动已停止   ";
                                            }
                                            else
                                            {
                                                tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ";
                                            }
                                        }
                                        if ((lng5BCommPos[i] < lng5BMovePos[i]) && (int5BPositiveLimit[i] != 0))     //正向触发停止
                                        {
                                            shr5BMoveType[i] = 0;
                                            if (this.ShrLanguage == 0)
                                            {
                                                tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：移动已停止   ";
                                            }
                                            else
                                            {
                                                tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ";
                                            }
                                        }
                                        if (Math.Abs(lng5BCommPos[i] - lng5BMovePos[i]) < 10)            //达到规定位置停止
                                        {
                                            shr5BMoveType[i] = 0;
                                            if (this.ShrLanguage == 0)
                                            {
                                                tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：移动已停止   ";
                                            }
                                            else
                                            {
                                                tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ";
                                            }
                                        }
                                    }
                                }
                                break;
                        }

                    }
                }
                // Processes pending UI messages, such as a stop request or display updates,
                // between polling passes; without it the form would freeze for the whole wait.
                Application.DoEvents();
            }
        }

        #endregion


        #region 通用程序

        /// <summary>
        /// Opens the parameter interface of whichever controller type is active. For shrSCType 0 it
        /// calls sC3U1's built-in interface once the device is connected and not busy; otherwise it
        /// opens Frm5BParam as a modal dialog.
        /// </summary>
        private void MnuSetParam_Click(object sender, System.EventArgs e)                 //设置参数
        {
            if (shrSCType == 0)
            {
                if (sC3U1.ConnectStatus == false)
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                if (sC3U1.BusyStatus)
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Communication is busy, just a moment, please!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                // Swaps the visible group boxes before the sC3U1 interface is shown, and closes
                // the six-axis parameter form if it is open so the two do not coexist.
                this.groupBox3.Visible = false;
                this.GrpOperat34.Visible = true;
                sC3U1.DisplayParameterInterface();

                if (this.frm5BParamShow)
                {
                    this.frm5BParam.Close();
                }
            }         
            else
            {
                if (!bln5BConnect)
                {
                    if (this.ShrLanguage == 0)
                    {
                        MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return;
                }
                // Checks every configured axis, not only the checked ones, and uses the stored
                // status instead of querying the controller again.
                for (short i = 0; i < 6; i++)
                {
                    if (int5BAxisType[i] != 0)
                    {
                        if ((shr5BAxisMoveStatus[i] == 0) || (shr5BMoveType[i] != 0))
                        {
                            if (this.ShrLanguage == 0)
                            {
                                MessageBox.Show("当前移动轴仍在运行中，请等待!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Movement axis is running, pls wait!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            return;
                        }
                    }
                }
                // A new form instance is created only when none is flagged as shown; otherwise the
                // existing instance is shown again.
                if (this.frm5BParamShow == false)
                {
                    this.frm5BParam = new Frm5BParam(this);
                }
                this.frm5BParam.ShowDialog();
            }
        }

        //对程序进行的操作
        private void BtnAdd_Click(object sender, System.EventArgs e)             //增加新行
        {
            // Any edit marks the project of the active controller type as unsaved, which
            // BtnNewProject_Click checks before discarding the grid.
            if (shrSCType == 0)
            {
                Bln34SaveFlag = false;
            }
            else
            {
                Bln5BSaveFlag = false;
            }
            this.GrdProject.Rows.Add();
            // Column 0 holds the 1-based row number; the new last row's number equals RowCount.
            // The six data columns start empty.
            this.GrdProject.Rows[(this.GrdProject.RowCount - 1)].Cells[0].Value = Convert.ToString(this.GrdProject.RowCount);
            this.GrdProject.Rows[(this.GrdProject.RowCount - 1)].Cells[1].Value = "";
            this.GrdProject.Rows[(this.GrdProject.RowCount - 1)].Cells[2].Value = "";
            this.GrdProject.Rows[(this.GrdProject.RowCount - 1)].Cells[3].Value = "";
            this.GrdProject.Rows[(this.GrdProject.RowCount - 1)].Cells[4].Value = "";
            this.GrdProject.Rows[(this.GrdProject.RowCount - 1)].Cells[5].Value = "";
            this.GrdProject.Rows[(this.GrdProject.RowCount - 1)].Cells[6].Value = "";
            return;
        }

        private void BtnInsert_Click(object sender, System.EventArgs e)             //插入新行
        {
            if (shrSCType == 0)
            {
                Bln34SaveFlag = false;
            }
            else
            {
                Bln5BSaveFlag = false;
            }
            // With no current row the new row is appended; otherwise it is inserted at the current
            // row's index, which places it before that row.
            if (this.GrdProject.CurrentRow == null)
            {
                this.GrdProject.Rows.Add();
            }
            else
            {
                this.GrdProject.Rows.Insert(this.GrdProject.CurrentRow.Index);
            }
            int shrTemp;
            // The cells blanked are those of the row just above the current row, where the
            // inserted row sits once the current row has moved down a place, or row 0 when the
            // current row is first.
            if (this.GrdProject.CurrentRow.Index == 0)
            {
                shrTemp = this.GrdProject.CurrentRow.Index;
            }
            else
            {
                shrTemp = this.GrdProject.CurrentRow.Index - 1;
            }
            this.GrdProject.Rows[shrTemp].Cells[1].Value = "";
            this.GrdProject.Rows[shrTemp].Cells[2].Value = "";
            this.GrdProject.Rows[shrTemp].Cells[3].Value = "";
            this.GrdProject.Rows[shrTemp].Cells[4].Value = "";
            this.GrdProject.Rows[shrTemp].Cells[5].Value = "";
            this.GrdProject.Rows[shrTemp].Cells[6].Value = "";

            // All rows are renumbered because an insert shifts every row below it. Example:
            // inserting before row 2 of 3 gives the new row 2, and the old rows 2 and 3 become 3
            // and 4.
            for (shrTemp = 0; shrTemp < this.GrdProject.RowCount; shrTemp++)
            {
                this.GrdProject.Rows[shrTemp].Cells[0].Value = Convert.ToString(shrTemp + 1);
            }
            return;
        }

        private void BtnDelete_Click(object sender, System.EventArgs e)             //删除行
        {
            if (shrSCType == 0)
            {
                Bln34SaveFlag = false;
            }
            else
            {
                Bln5BSaveFlag = false;
            }
            // Deletes the current row if there is one; with no current row nothing is removed, but
            // the save flag is still cleared.
            if (this.GrdProject.CurrentRow != null) 
            {
                this.GrdProject.Rows.RemoveAt(this.GrdProject.CurrentRow.Index);
            }
            if(this.GrdProject.CurrentCell != null)
            {
                // Renumbering starts at the row that is now current, because rows above a deleted
                // row keep their numbers. Example: deleting row 2 of 4 and landing on index 1
                // renumbers the rest as 2 and 3.
                for (int i = this.GrdProject.CurrentCell.RowIndex; i < this.GrdProject.RowCount; i++)
                {
                    this.GrdProject.Rows[i].Cells[0].Value = Convert.ToString(i + 1);
                }
            }
            return;

        }

        private void BtnNewProject_Click(object sender, System.EventArgs e)             //新建程序
        {
            short i;
            DialogResult result;

            // Offers to save only when the active type's project is unsaved and the grid has at
            // least one row. Answering No still discards the grid.
            if ((shrSCType == 0 ? Bln34SaveFlag : Bln5BSaveFlag) == false && GrdProject.RowCount >= 1)
            {
                if (this.ShrLanguage == 0)
                {
                    result = MessageBox.Show("当前方案未保存，是否保存？", "提示", MessageBoxButtons.YesNo);
                }
                else
                {
                    result = MessageBox.Show("Are you sure to save the present plan?", "Prompt", MessageBoxButtons.YesNo);
                }
                if (result == DialogResult.Yes)
                {
                    BtnSaveProject_Click(sender, e);
                }
            }
            // Resets the form to a blank project: cycle count 1, the project-name label with no
            // name, an empty grid, and every initial-position combo box set to index 1.
            TxtTotalCycle.Text = "1";
            if (this.ShrLanguage == 0)
            {
                this.LblPath.Text = "方案名称：";
            }
            else
            {
                this.LblPath.Text = "Project name:";
            }
            this.GrdProject.Rows.Clear();
            for (i = 0; i < 6; i++)
            {
                CboInitPos[i].SelectedIndex = 1;
            }
        }
        #endregion

    }
}
