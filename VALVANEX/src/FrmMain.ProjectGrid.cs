/*
 * Drives the main form's parameter menu, 5B axis polling and step-project grid for four device
 * types, chosen by ShrSCType (0, 1, 2, or any other value for SP). The parameter menu checks the
 * active device's connection, and for type 1 each configured axis's LTSMC motion state, before
 * opening a parameter view. Delay5B is a polling loop that runs until a time budget runs out, a
 * stop flag is set or every enabled axis reports move type 0. On each pass it finishes homing,
 * stops or fine-tunes axes according to shr5BMoveType and calls Application.DoEvents. The grid
 * handlers add, insert, delete and renumber steps and clear the active type's save flag. New, open
 * and save use a .prj text layout: a cycle line, a step-count line, one semicolon-separated line
 * per step, then six initial-position lines.
 */
using Leadshine.SMC.IDE.Motion;
using SC3Us;
using SC10Us;
using SPUs;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Each branch validates its device first and returns after a prompt on failure, leaving
        /// the view unchanged. Types 0, 2 and SP then swap groupBox3 for their own operation group
        /// and call DisplayParameterInterface; type 1 instead shows Frm5BParam modally.
        /// </summary>
        private void MnuSetParam_Click(object sender, EventArgs e)
        {
            if (ShrSCType == 0) //设备类型SC3-4
            {
                if (!sC3U1.ConnectStatus)  //设备是否连接
                {
                    // ShrLanguage 0 selects the Chinese prompt; any other value selects the
                    // English one. Every bilingual prompt in this file follows the same rule.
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

                // Only type 0 is refused while busy; the SC10 and SP branches test the connection
                // alone.
                if (sC3U1.BusyStatus)  //设备是否空闲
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
                // Hiding groupBox3 and showing GrpOperat34 switches the main area to the type 0
                // operation panel before its parameter interface is displayed.
                groupBox3.Visible = false;
                GrpOperat34.Visible = true;
                sC3U1.DisplayParameterInterface();
                // An open 5B parameter form is closed once another device's parameter view is on
                // screen.
                if (frm5BParamShow)
                {
                    frm5BParam.Close();
                }
            }
            else if (ShrSCType == 1) //设备类型SC5B
            {
                // Type 1 checks its own bln5BConnect flag rather than a control's ConnectStatus.
                if (!bln5BConnect)  //设备是否连接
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

                // Only the six axes whose int5BAxisType is nonzero are polled. The result of
                // smc_check_done is stored in shr5BAxisMoveStatus, and the code treats 0 as still
                // moving. A nonzero shr5BMoveType also refuses the dialog, because Delay5B still
                // has a homing, stop or fine-tune step pending for that axis.
                for (Int16 i =0; i < 6; i++) //轴数
                {
                    if (int5BAxisType[i] != 0)//轴类型
                    {
                        shr5BAxisMoveStatus[i] = LTSMC.smc_check_done(_ConnectNo, (UInt16)i);//获取运动状态

                        if (shr5BAxisMoveStatus[i] == 0 || shr5BMoveType[i] != 0)  //控制器运动状态是否空闲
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
                // A new Frm5BParam is built only when frm5BParamShow is false; otherwise the
                // existing instance is shown again.
                if (!frm5BParamShow)
                {
                    frm5BParam = new Frm5BParam(this);
                }
                // ShowDialog blocks this handler until the parameter form closes.
                frm5BParam.ShowDialog();
            }
            else if (ShrSCType == 2) //设备类型SC10
            {
                if (!sC10U1.ConnectStatus)  //设备是否连接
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
                groupBox3.Visible = false;
                GrpOperat10.Visible = true;
                sC10U1.DisplayParameterInterface();
                if (frm5BParamShow)
                {
                    frm5BParam.Close();
                }
            }
            else //设备类型SP
            {
                if (!SPU1.ConnectStatus)  //设备是否连接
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
                groupBox3.Visible = false;
                GrpOperatSP.Visible = true;
                SPU1.DisplayParameterInterface();
                if (frm5BParamShow)
                {
                    frm5BParam.Close();
                }
            }
        }

        /// <summary>
        /// 5B 轴回零延时函数
        /// </summary>
        /// <param name="milliSecond">延时时间</param>
        public void Delay5B(long milliSecond, Int16[] sUseAxis)  //轴回零  sUseAxis[i]：是否启用轴  1：启用 0：未启用    i：哪个轴
        {
            // The loop ends in one of four ways: milliSecond elapses on Environment.TickCount,
            // bln5BStop is set, frmMainShow is false, or case 0 finds no enabled axis with a
            // pending move type. It acts only on axes with nonzero int5BAxisType and sUseAxis 1.
            // It reads shr5BAxisMoveStatus, lng5BFeedPos and lng5BCommPos without assigning them,
            // and it never resets ShrStabNumb.
            Int16 i;
            Int32 shr5BConst;  //光栅精度
            Int16 shr5BStatus;
            Double dbl5BConst = 0;
            string[] sTemp = new string[2];
            // TickCount is an int millisecond counter, widened here to long.
            long startTime = System.Environment.TickCount;   //开始定时器为0  单位毫秒

            // Clearing the flag at entry keeps an earlier stop request from ending this run.
            // Setting it during the loop, for example from a handler run by DoEvents, aborts on
            // the next pass.
            bln5BStop = false;

            // Math.Abs keeps the elapsed value positive. Example: with milliSecond 5000 and a
            // start of 1000, passes continue until TickCount reaches 6000.
            while (Math.Abs(System.Environment.TickCount - startTime) < milliSecond)
            {
                if (bln5BStop)  //停止标志
                {
                    // A fresh array sets all six move types to 0 at once, so MnuSetParam_Click and
                    // case 0 will treat every axis as idle.
                    shr5BMoveType = new Int16[6];//停止移动
                    // The stop and completion exits re-enable the controls; the frmMainShow exit
                    // below returns without calling ControlEnabled.
                    ControlEnabled(true);  //使能
                    return;
                }

                if (!frmMainShow)//窗体不显示返回 true表示显示
                {
                    return;
                }

                for (i = 0; i < 6; i++)
                {
                    if (int5BAxisType[i] != 0 && sUseAxis[i] == 1) //轴是否启用
                    {
                        // dbl5BConst is the reciprocal of the axis's pulse equivalent and scales
                        // speeds and distances for case 4. Example: a pulse equivalent of 0.001
                        // gives 1000.
                        dbl5BConst = 1 / dbl5BPulseEquivalent[i];    //计算轴脉冲当量
                        InfoShow5B(i);         //显示5B轴运动状态   i  0~5

                        switch (shr5BMoveType[i])  //轴运动类型
                        {
                            // An idle axis scans all six axes for one that is enabled in sUseAxis
                            // and still has a nonzero move type. The scan does not look at
                            // int5BAxisType. If no such axis exists, status stays -1 and the
                            // method re-enables controls and returns, which is the normal
                            // completion exit.
                            case 0:   //停止轴
                                shr5BStatus = -1;
                                for (Int16 j = 0; j < 6; j++)  //遍历所有轴
                                {
                                    if ((sUseAxis[j] == 1) && (shr5BMoveType[j] != 0))  //轴是否启用 且轴未停止
                                    {
                                        shr5BStatus = 0;  //有轴未停止
                                        break;
                                    }
                                }
                                if (shr5BStatus == -1)
                                {
                                    ControlEnabled(true);  //使能
                                    return;
                                }
                                break;
                            // Homing finishes only after shr5BAxisMoveStatus reads 1 and
                            // ShrStabNumb has climbed to 15. Example: from 0, fifteen passes with
                            // status 1 bring the counter to 15, and the zeroing runs on the
                            // sixteenth pass.
                            case 1:   //光栅回零
                                if (shr5BAxisMoveStatus[i] != 1)
                                {
                                    break;
                                }
                                if (ShrStabNumb[i] < 15)
                                {
                                    ShrStabNumb[i] += 1;
                                    break;
                                }
                                // Encoder and command positions are both zeroed, and
                                // lng5BDesiredPos is cleared, so all three agree on the new
                                // origin.
                                LTSMC.smc_set_encoder_unit(_ConnectNo, (UInt16)i, 0);  //设置编码位置
                                LTSMC.smc_set_position_unit(_ConnectNo, (UInt16)i, 0); //设置指令位置
                                lng5BDesiredPos[i] = 0;
                                shr5BMoveType[i] = 0;   //停止轴
                                if (ShrLanguage == 0)
                                {
                                    Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：光栅尺归零已完成   ");
                                }
                                else
                                {
                                    Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Grating ruler returned to zero   ");
                                }
                                break;
                            // Limit homing uses the same 15-pass settle and zeroing as grating
                            // homing; only the status text differs.
                            case 2:    //限位回零
                                if (shr5BAxisMoveStatus[i] != 1)
                                {
                                    break;
                                }
                                if (ShrStabNumb[i] < 15)//驻留15次 稳定回零
                                {
                                    ShrStabNumb[i] += 1;
                                    break;
                                }
                                LTSMC.smc_set_encoder_unit(_ConnectNo, (UInt16)i, 0); //设置编码位置
                                LTSMC.smc_set_position_unit(_ConnectNo, (UInt16)i, 0);//设置指令位置
                                lng5BDesiredPos[i] = 0;
                                shr5BMoveType[i] = 0;    //停止轴
                                if (ShrLanguage == 0)
                                {
                                    Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：限位归零已完成   ");
                                }
                                else
                                {
                                    Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Limit zero returning completed   ");
                                }
                                break;
                            // A stop request needs only a done status. It clears the move type
                            // without the settle count or any position reset.
                            case 3:    //停止轴
                                if (shr5BAxisMoveStatus[i] != 1)
                                {
                                    break;
                                }
                                shr5BMoveType[i] = 0;     //停止轴
                                if (ShrLanguage == 0)
                                {
                                    Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：移动已停止   ");
                                }
                                else
                                {
                                    Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ");
                                }
                                break;
                            // Fine-tuning waits for the previous move to be done. With a grating
                            // ruler it compares the feedback position lng5BFeedPos against
                            // lng5BMovePos; without one it compares the command position
                            // lng5BCommPos.
                            case 4:    //光栅精度微调
                                if (shr5BAxisMoveStatus[i] != 1)
                                {
                                    break;
                                }
                                if (shr5BGratingRuler[i] == 1)//启用光栅尺启动微动
                                {
                                    // The tolerance band is 1 when the accuracy is exactly 1, and
                                    // otherwise accuracy × 4 rounded to an integer. Example:
                                    // accuracy 0.5 gives 2, so any feedback position within target
                                    // ± 2 counts as reached.
                                    if (dbl5BGratingAccuracy[i] == 1)//光栅精度
                                    {
                                        shr5BConst = 1;
                                    }
                                    else
                                    {
                                        // Convert.ToInt32 rounds to the nearest integer and sends
                                        // halves to the even neighbour, so 0.625 × 4 = 2.5 becomes
                                        // 2.
                                        shr5BConst = Convert.ToInt32(dbl5BGratingAccuracy[i] * 4);
                                    }
                                    // Outside the band, a slower speed profile is set and a
                                    // relative correction move toward the target is issued. sTemp
                                    // only receives a text copy of the two positions.
                                    if ((lng5BFeedPos[i] < lng5BMovePos[i] - shr5BConst) || (lng5BFeedPos[i] > lng5BMovePos[i] + shr5BConst))
                                    {
                                        sTemp[0] = "lng5BFeedPos[i]=" + lng5BFeedPos[i].ToString() + "  lng5BMovePos[i]=" + lng5BMovePos[i].ToString();
                                        // Maximum speeds under 10000 are used as they are; higher
                                        // ones are cut to a tenth before scaling. Example: 20000
                                        // becomes 2000, then is multiplied by dbl5BConst.
                                        if (lng5BMaxSpeed[i] < 10000)
                                        {
                                            LTSMC.smc_set_profile_unit(_ConnectNo, (UInt16)i, (Double)lng5BInitialSpeed[i] * dbl5BConst,
                                                (Double)lng5BMaxSpeed[i] * dbl5BConst, 0.2, 0.1, 100);  //设置脉冲模式速度曲线参数
                                        }
                                        else
                                        {
                                            LTSMC.smc_set_profile_unit(_ConnectNo, (UInt16)i, (Double)lng5BInitialSpeed[i] * dbl5BConst,
                                                (Double)(lng5BMaxSpeed[i] / 10) * dbl5BConst, 0.2, 0.1, 100);  //设置脉冲模式速度曲线参数
                                        }
                                        // Feedback above the target calls for a negative move,
                                        // issued only while int5BNegativeLimit is 0. With accuracy
                                        // 1 the raw difference is passed unscaled; otherwise it is
                                        // multiplied by dbl5BConst. Example: feedback 1005, target
                                        // 1000, accuracy 0.5, dbl5BConst 1000 gives a move of
                                        // -5000.
                                        if (lng5BFeedPos[i] > lng5BMovePos[i])
                                        {
                                            if (int5BNegativeLimit[i] == 0)
                                            {
                                                if (dbl5BGratingAccuracy[i] == 1)//光栅精度
                                                {
                                                    LTSMC.smc_pmove_unit(_ConnectNo, (UInt16)i, -(lng5BFeedPos[i] - lng5BMovePos[i]), 0);  //按指定的单位脉冲量进行相对定位运动（Pulse为脉冲单位）
                                                }
                                                else
                                                {
                                                    LTSMC.smc_pmove_unit(_ConnectNo, (UInt16)i, -(lng5BFeedPos[i] - lng5BMovePos[i]) * dbl5BConst, 0);
                                                }
                                            }
                                            else
                                            {
                                                // While the negative limit is active, no move is
                                                // sent. The axis is declared stopped after the
                                                // 15-pass settle count instead.
                                                if (ShrStabNumb[i] < 15)
                                                {
                                                    ShrStabNumb[i] += 1;
                                                }
                                                else
                                                {
                                                    shr5BMoveType[i] = 0;    //停止轴
                                                    if (ShrLanguage == 0)
                                                    {
                                                        Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：移动已停止   ");
                                                    }

                                                    else
                                                    {
                                                        Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ");
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // This mirrors the negative branch for feedback below
                                            // the target, guarded by int5BPositiveLimit.
                                            if (int5BPositiveLimit[i] == 0)
                                            {
                                                if (dbl5BGratingAccuracy[i] == 1)//光栅精度
                                                {
                                                    LTSMC.smc_pmove_unit(_ConnectNo, (UInt16)i, lng5BMovePos[i] - lng5BFeedPos[i], 0);  //按指定的单位脉冲量进行相对定位运动(pulse 脉冲)
                                                }

                                                else
                                                {
                                                    LTSMC.smc_pmove_unit(_ConnectNo, (UInt16)i, (lng5BMovePos[i] - lng5BFeedPos[i]) * dbl5BConst, 0);
                                                }
                                            }
                                            else
                                            {
                                                if (ShrStabNumb[i] < 15)
                                                {
                                                    ShrStabNumb[i] += 1;
                                                }
                                                else
                                                {
                                                    shr5BMoveType[i] = 0;     //停止轴
                                                    if (ShrLanguage == 0)
                                                    {
                                                        Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：移动已停止   ");
                                                    }

                                                    else
                                                    {
                                                        Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ");
                                                    }
                                                }
                                            }
                                        }
                                        // This status is set after either branch, so it is the
                                        // last text shown on any pass that was out of tolerance.
                                        // That includes a pass where the limit branch has just
                                        // reported a stop.
                                        if (ShrLanguage == 0)
                                        {
                                            Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：目标位置已接近，正在微调中...");
                                        }
                                        else
                                        {
                                            Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Target position is approaching, under fine turning...");
                                        }
                                    }
                                    else
                                    {
                                        // Inside the band the axis must stay settled for 15
                                        // counted passes before its move type is cleared.
                                        if (ShrStabNumb[i] < 15)
                                        {
                                            ShrStabNumb[i] += 1;
                                        }
                                        else
                                        {
                                            shr5BMoveType[i] = 0;     //停止轴
                                            if (ShrLanguage == 0)
                                            {
                                                Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：移动已停止   ");
                                            }

                                            else
                                            {
                                                Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ");
                                            }
                                        }
                                    }
                                }
                                else//不启用光栅尺
                                {
                                    // Without a grating ruler, the axis stops when the command
                                    // position has passed the target in the direction of an active
                                    // limit. It also stops when it is within 10 units of the
                                    // target. There is no settle counting on this path, and more
                                    // than one check can fire on the same pass.
                                    if (lng5BCommPos[i] > lng5BMovePos[i] && int5BNegativeLimit[i] != 0)//超出限位
                                    {
                                        shr5BMoveType[i] = 0;     //停止轴
                                        if (ShrLanguage == 0)
                                        {
                                            Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：移动已停止   ");
                                        }

                                        else
                                        {
                                            Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ");
                                        }
                                    }
                                    if (lng5BCommPos[i] < lng5BMovePos[i] && int5BPositiveLimit[i] != 0)//超出限位
                                    {
                                        shr5BMoveType[i] = 0;     //停止轴
                                        if (ShrLanguage == 0)
                                        {
                                            Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：移动已停止   ");
                                        }

                                        else
                                        {
                                            Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ");
                                        }
                                    }
                                    // A difference of exactly 10 does not count as arrived.
                                    // Example: command 995 and target 1000 give 5, so the axis
                                    // stops.
                                    if (Math.Abs(lng5BCommPos[i] - lng5BMovePos[i]) < 10)
                                    {
                                        shr5BMoveType[i] = 0;    //停止轴
                                        if (ShrLanguage == 0)
                                        {
                                            Refrensh_ToolStripStatusLabel(i, StrAxisNameCh[i] + "状态：移动已停止   ");
                                        }

                                        else
                                        {
                                            Refrensh_ToolStripStatusLabel(i, "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ");
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
                // DoEvents keeps the form responsive and lets event handlers, including the one
                // that sets bln5BStop, run inside this loop. The loop has no sleep, so it polls
                // continuously.
                Application.DoEvents(); //处理在消息队列中的所有当前消息 
            }
        }

        /// <summary>
        /// 在方案末尾添加一步
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Clearing the active type's save flag marks the project as changed. New and Open use
            // that flag to decide whether to ask about saving.
            if (ShrSCType == 0)
            {
                Bln34SaveFlag = false;
            }
            else if (ShrSCType == 1)
            {
                Bln5BSaveFlag = false;
            }
            else if (ShrSCType == 2)
            {
                Bln10SaveFlag = false;
            }
            else
            {
                BlnSPSaveFlag = false;
            }

            // The new last row's step number is the new RowCount. Example: the third row gets "3".
            GrdProject.Rows.Add();
            DataGridViewRow newRow = GrdProject.Rows[GrdProject.RowCount - 1];
            newRow.Cells[0].Value = GrdProject.RowCount.ToString();  //步号
            if (ShrLanguage == 0)
            {
                // The defaults are localized: axis X, blank cells 2–6, "No" in cells 7 and 9, and
                // "0" in cell 8. Save translates 轴, 是 and 否 to English tokens, so either language
                // writes the same file.
                newRow.Cells[1].Value = "X轴";
            }
            else
            {
                newRow.Cells[1].Value = "X-Axis";
            }
            newRow.Cells[2].Value = "";
            newRow.Cells[3].Value = "";
            newRow.Cells[4].Value = "";
            newRow.Cells[5].Value = "";
            newRow.Cells[6].Value = "";
            if (ShrLanguage == 0)
            {
                newRow.Cells[7].Value = "否";
            }
            else
            {
                newRow.Cells[7].Value = "No";
            }
            newRow.Cells[8].Value = "0";
            if (ShrLanguage == 0)
            {
                newRow.Cells[9].Value = "否";
            }
            else
            {
                newRow.Cells[9].Value = "No";
            }
        }

        /// <summary>
        /// 在当前行前插入一步
        /// </summary>
        private void BtnInsert_Click(object sender, EventArgs e)
        {
            if (ShrSCType == 0)
            {
                Bln34SaveFlag = false;
            }
            else if (ShrSCType == 1)
            {
                Bln5BSaveFlag = false;
            }
            else if (ShrSCType == 2)
            {
                Bln10SaveFlag = false;
            }
            else
            {
                BlnSPSaveFlag = false;
            }

            // With no current row the step is appended. Otherwise an empty row is inserted at the
            // current index, pushing the selected row down.
            if (GrdProject.CurrentRow == null)
            {
                GrdProject.Rows.Add();
            }
            else
            {
                GrdProject.Rows.Insert(GrdProject.CurrentRow.Index, new object[0]);
            }

            int rowIndex;  //新插入的行
            // The defaults go to the row just above CurrentRow, or to row 0 when CurrentRow is at
            // 0. Example: CurrentRow.Index 4 puts the defaults on row 3.
            if (GrdProject.CurrentRow.Index == 0)
            {
                rowIndex = GrdProject.CurrentRow.Index;
            }
            else
            {
                rowIndex = GrdProject.CurrentRow.Index - 1;
            }

            DataGridViewRow newRow = GrdProject.Rows[rowIndex];
            if (ShrLanguage == 0)
            {
                newRow.Cells[1].Value = "X轴";
            }
            else
            {
                newRow.Cells[1].Value = "X-Axis";
            }
            newRow.Cells[2].Value = "";
            newRow.Cells[3].Value = "";
            newRow.Cells[4].Value = "";
            newRow.Cells[5].Value = "";
            newRow.Cells[6].Value = "";
            if (ShrLanguage == 0)
            {
                newRow.Cells[7].Value = "否";
            }
            else
            {
                newRow.Cells[7].Value = "No";
            }
            newRow.Cells[8].Value = "0";
            if (ShrLanguage == 0)
            {
                newRow.Cells[9].Value = "否";
            }
            else
            {
                newRow.Cells[9].Value = "No";
            }

            // All rows are renumbered because every row below the insertion point has shifted by
            // one.
            for (int i = 0; i < GrdProject.RowCount; i++)  //重新编号
            {
                GrdProject.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// 删除当前步
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (ShrSCType == 0)
            {
                Bln34SaveFlag = false;
            }
            else if (ShrSCType == 1)
            {
                Bln5BSaveFlag = false;
            }
            else if (ShrSCType == 2)
            {
                Bln10SaveFlag = false;
            }
            else
            {
                BlnSPSaveFlag = false;
            }

            // When there is no current row, nothing is removed, but the save flag has already been
            // cleared.
            if (GrdProject.CurrentRow != null)
            {
                GrdProject.Rows.RemoveAt(GrdProject.CurrentRow.Index);
            }

            // Only rows from the current cell's row downward are renumbered, because rows above a
            // deletion keep their positions. Example: after deleting step 3 of 5 with the current
            // cell on index 2, the two rows left there become "3" and "4".
            if (GrdProject.CurrentCell != null)
            {
                for (int i = GrdProject.CurrentCell.RowIndex; i < GrdProject.RowCount; i++)  //重新编号
                {
                    GrdProject.Rows[i].Cells[0].Value = (i + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 新建方案
        /// </summary>
        private void BtnNewProject_Click(object sender, EventArgs e)
        {
            bool blnSaved;
            DialogResult result;

            // Each device type keeps its own save flag; only the active type's flag is consulted.
            if (ShrSCType == 0)
            {
                blnSaved = Bln34SaveFlag;
            }
            else if (ShrSCType == 1)
            {
                blnSaved = Bln5BSaveFlag;
            }
            else if (ShrSCType == 2)
            {
                blnSaved = Bln10SaveFlag;
            }
            else
            {
                blnSaved = BlnSPSaveFlag;
            }

            // The prompt appears only for an unsaved, non-empty grid. Answering Yes runs the save
            // handler, which can return early if validation fails or its dialog is cancelled. The
            // reset below runs regardless of the answer or outcome.
            if (!blnSaved && GrdProject.RowCount >= 1)  //方案未保存
            {
                if (ShrLanguage == 0)
                {
                    result = MessageBox.Show("当前方案未保存，是否保存？", "提示", MessageBoxButtons.YesNo);
                }
                else
                {
                    result = MessageBox.Show("The project isn't saved. Save it?", "Prompt", MessageBoxButtons.YesNo);
                }
                if (result == DialogResult.Yes)
                {
                    BtnSaveProject_Click(sender, e);
                }
            }

            // The reset sets one cycle, clears the path label and rows, and sets every initial
            // position to index 1. Save writes index 1 as "Return to Zero". The save flag is left
            // as it was.
            TxtTotalCycle.Text = "1";
            if (ShrLanguage == 0)
            {
                LblPath.Text = "方案名称：";
            }
            else
            {
                LblPath.Text = "Project name:";
            }
            GrdProject.Rows.Clear();
            for (Int16 i = 0; i < 6; i++)
            {
                CboInitPos[i].SelectedIndex = 1;  //初始位置：回零
            }
        }

        /// <summary>
        /// 打开方案文件
        /// </summary>
        private void BtnOpenProject_Click(object sender, EventArgs e)
        {
            string strFileName;
            string strValue;
            string strLine;
            bool blnSaved;
            DialogResult result;
            StreamReader reader;
            OpenFileDialog openDialog = new OpenFileDialog();

            if (ShrSCType == 0)
            {
                blnSaved = Bln34SaveFlag;
            }
            else if (ShrSCType == 1)
            {
                blnSaved = Bln5BSaveFlag;
            }
            else if (ShrSCType == 2)
            {
                blnSaved = Bln10SaveFlag;
            }
            else
            {
                blnSaved = BlnSPSaveFlag;
            }

            // This is the same unsaved-project prompt as in BtnNewProject_Click.
            if (!blnSaved && GrdProject.RowCount >= 1)  //方案未保存
            {
                if (ShrLanguage == 0)
                {
                    result = MessageBox.Show("当前方案未保存，是否保存？", "提示", MessageBoxButtons.YesNo);
                }
                else
                {
                    result = MessageBox.Show("The project isn't saved. Save it?", "Prompt", MessageBoxButtons.YesNo);
                }
                if (result == DialogResult.Yes)
                {
                    BtnSaveProject_Click(sender, e);
                }
            }

            openDialog.Multiselect = false;
            if (ShrLanguage == 0)
            {
                openDialog.Filter = "方案文件|*.prj";
                openDialog.Title = "打开文件";
            }
            else
            {
                openDialog.Filter = "Project file|*.prj";
                openDialog.Title = "Open file";
            }

            // Cancelling the dialog returns without touching the grid, even after a save.
            if (openDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            strFileName = openDialog.FileName;
            if (strFileName == "")
            {
                return;
            }

            if (ShrLanguage == 0)
            {
                LblPath.Text = "方案名称：" + strFileName;
            }
            else
            {
                LblPath.Text = "Project name:" + strFileName;
            }

            // The first two lines supply the cycle count and step count from the text after their
            // first colon, for example "Total cycle:3" and "Total steps:2". Assigning RowCount
            // creates that many empty rows to fill.
            reader = File.OpenText(strFileName);
            strLine = reader.ReadLine();  //总循环次数
            TxtTotalCycle.Text = strLine.Substring(strLine.IndexOf(":") + 1);
            strLine = reader.ReadLine();  //总步数
            GrdProject.RowCount = Convert.ToInt32(strLine.Substring(strLine.IndexOf(":") + 1));

            for (int row = 0; row < GrdProject.RowCount; row++)
            {
                strLine = reader.ReadLine();
                // In Chinese mode the English tokens are converted back. Replace changes every
                // occurrence in the line, not only the axis and yes/no fields.
                if (ShrLanguage == 0)
                {
                    strLine = strLine.Replace("-Axis", "轴");
                    strLine = strLine.Replace("Yes", "是");
                    strLine = strLine.Replace("No", "否");
                }
                GrdProject.Rows[row].Cells[0].Value = (row + 1).ToString();

                // Types 0 and 3 read four fields into cells 1, 2, 4 and 5, skipping cell 3, which
                // save does not write for them. Types 1 and 2 read five fields into cells 1–5.
                for (int col = 1; col < 6; col++)
                {
                    if ((ShrSCType == 0 && col != 3) || ShrSCType == 1 || ShrSCType == 2 || (ShrSCType == 3 && col != 3))
                    {
                        strValue = strLine.Substring(0, strLine.IndexOf(";"));
                        GrdProject.Rows[row].Cells[col].Value = strValue;
                        strLine = strLine.Substring(strLine.IndexOf(";") + 1);
                    }
                }

                // Types 1 and 2 then read cells 6, 7 and 8, and other types read only cell 6.
                // Whatever follows the next ';' goes to cell 9. Example for type 0:
                // "X-Axis;a;b;c;d;No" puts a, b, c and d in cells 2, 4, 5 and 6 and No in cell 9.
                if (ShrSCType == 1 || ShrSCType == 2)
                {
                    strValue = strLine.Substring(0, strLine.IndexOf(";"));
                    GrdProject.Rows[row].Cells[6].Value = strValue;
                    strLine = strLine.Substring(strLine.IndexOf(";") + 1);
                    strValue = strLine.Substring(0, strLine.IndexOf(";"));
                    GrdProject.Rows[row].Cells[7].Value = strValue;
                    strLine = strLine.Substring(strLine.IndexOf(";") + 1);
                    strValue = strLine.Substring(0, strLine.IndexOf(";"));
                    GrdProject.Rows[row].Cells[8].Value = strValue;
                }
                else
                {
                    strValue = strLine.Substring(0, strLine.IndexOf(";"));
                    GrdProject.Rows[row].Cells[6].Value = strValue;
                }
                strLine = strLine.Substring(strLine.IndexOf(";") + 1);
                GrdProject.Rows[row].Cells[9].Value = strLine;
            }

            // The six lines after the steps set the initial positions. An exact "Return to Zero"
            // after the colon selects index 1; anything else selects 0.
            for (int axis = 0; axis < 6; axis++)  //各轴初始位置
            {
                strLine = reader.ReadLine();
                strValue = strLine.Substring(strLine.IndexOf(":") + 1);
                if (strValue == "Return to Zero")
                {
                    CboInitPos[axis].SelectedIndex = 1;
                }
                else
                {
                    CboInitPos[axis].SelectedIndex = 0;
                }
            }
            reader.Close();

            // A freshly loaded project matches its file, so it is marked saved.
            if (ShrSCType == 0)
            {
                Bln34SaveFlag = true;
            }
            else if (ShrSCType == 1)
            {
                Bln5BSaveFlag = true;
            }
            else if (ShrSCType == 2)
            {
                Bln10SaveFlag = true;
            }
            else
            {
                BlnSPSaveFlag = true;
            }
        }

        /// <summary>
        /// 保存方案文件
        /// </summary>
        private void BtnSaveProject_Click(object sender, EventArgs e)
        {
            string strFileName;
            string strAxis;
            int index;
            SaveFileDialog saveDialog = new SaveFileDialog();

            saveDialog.RestoreDirectory = true;
            if (ShrLanguage == 0)
            {
                saveDialog.Title = "保存为:";
                saveDialog.Filter = "方案文件(*.prj)|*.prj";
            }
            else
            {
                saveDialog.Title = "Saved as:";
                saveDialog.Filter = "Project file(*.prj)|*.prj";
            }

            // Types 0 and 3 share one validator and types 1 and 2 another. A return of -1 cancels
            // the save before any dialog appears. Type values above 3 skip validation.
            if (ShrSCType == 0 || ShrSCType == 3)
            {
                if (Check34orSPProject() == -1)  //方案检查未通过
                {
                    return;
                }
            }
            else if (ShrSCType == 1 || ShrSCType == 2)
            {
                if (Check5Bor10Porject() == -1)  //方案检查未通过
                {
                    return;
                }
            }

            if (saveDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            strFileName = saveDialog.FileName;
            if (strFileName == "")
            {
                return;
            }

            FileInfo fileInfo = new FileInfo(strFileName);
            StreamWriter writer = fileInfo.CreateText();
            // The array holds two header lines, one line per step and six initial-position lines.
            // Example: 3 steps give 11 lines.
            string[] strLines = new string[GrdProject.RowCount + 8];
            strLines[0] = "Total cycle:" + TxtTotalCycle.Text;
            strLines[1] = "Total steps:" + GrdProject.RowCount.ToString();

            for (index = 0; index < GrdProject.RowCount; index++)
            {
                DataGridViewRow row = GrdProject.Rows[index];
                // ToString is called on every written cell's Value, so each of those cells must
                // hold a value. Add and Insert fill them all.
                strAxis = row.Cells[1].Value.ToString();
                // Types 0 and 3 omit cells 3, 7 and 8, matching the reader's field order for those
                // types.
                if (ShrSCType == 0 || ShrSCType == 3)
                {
                    strLines[index + 2] = strAxis + ";" + row.Cells[2].Value.ToString() + ";" + row.Cells[4].Value.ToString() + ";"
                        + row.Cells[5].Value.ToString() + ";" + row.Cells[6].Value.ToString() + ";" + row.Cells[9].Value.ToString();
                }
                else
                {
                    strLines[index + 2] = strAxis + ";" + row.Cells[2].Value.ToString() + ";" + row.Cells[3].Value.ToString() + ";"
                        + row.Cells[4].Value.ToString() + ";" + row.Cells[5].Value.ToString() + ";" + row.Cells[6].Value.ToString() + ";"
                        + row.Cells[7].Value.ToString() + ";" + row.Cells[8].Value.ToString() + ";" + row.Cells[9].Value.ToString();
                }
                // Chinese tokens are replaced across the whole line, so the file always stores
                // English axis and yes/no words.
                strLines[index + 2] = strLines[index + 2].Replace("轴", "-Axis");
                strLines[index + 2] = strLines[index + 2].Replace("是", "Yes");
                strLines[index + 2] = strLines[index + 2].Replace("否", "No");
            }

            ComboBox[] initPosBoxes = { CboXInitPos, CboYInitPos, CboZInitPos, CboRInitPos, CboT1InitPos, CboT2InitPos };
            string[] axisNames = { "X", "Y", "Z", "R", "T1", "T2" };
            // After the loop index equals RowCount, and adding 2 skips the header lines. Example:
            // with 0 steps the initial-position lines fill indices 2 to 7.
            index += 2;
            for (int axis = 0; axis < 6; axis++, index++)  //各轴初始位置
            {
                // SelectedIndex 0 is saved as "Current Position"; any other index, including -1,
                // is saved as "Return to Zero".
                if (initPosBoxes[axis].SelectedIndex == 0)
                {
                    strLines[index] = "Initial position of " + axisNames[axis] + "-axis:Current Position";
                }
                else
                {
                    strLines[index] = "Initial position of " + axisNames[axis] + "-axis:Return to Zero";
                }
            }

            foreach (string strLine in strLines)
            {
                writer.WriteLine(strLine);
            }
            writer.Close();

            // The save flag is set only after the file is written and closed.
            if (ShrSCType == 0)
            {
                Bln34SaveFlag = true;
            }
            else if (ShrSCType == 1)
            {
                Bln5BSaveFlag = true;
            }
            else if (ShrSCType == 2)
            {
                Bln10SaveFlag = true;
            }
            else
            {
                BlnSPSaveFlag = true;
            }
        }

        /// <summary>
        /// Acts as an editor for the current grid cell: while visible, every selection change
        /// writes the combo text into GrdProject.CurrentCell. Changes made while it is hidden do
        /// not reach the grid.
        /// </summary>
        private void CboUseAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboUseAxis.Visible)
            {
                GrdProject.CurrentCell.Value = ((ComboBox)sender).Text;
            }
        }

        /// <summary>
        /// When focus leaves, the text is written once more and the combo is hidden, ending the
        /// edit.
        /// </summary>
        private void CboUseAxis_Validating(object sender, CancelEventArgs e)
        {
            GrdProject.CurrentCell.Value = ((ComboBox)sender).Text;
            CboUseAxis.Visible = false;
        }

        /// <summary>
        /// This is the same visible-only write-through, used for the wait-input-signal column.
        /// </summary>
        private void CboWaitInputSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboWaitInputSignal.Visible)
            {
                GrdProject.CurrentCell.Value = ((ComboBox)sender).Text;
            }
        }

        /// <summary>
        /// The final value is committed and the editor hidden when validation runs.
        /// </summary>
        private void CboWaitInputSignal_Validating(object sender, CancelEventArgs e)
        {
            GrdProject.CurrentCell.Value = ((ComboBox)sender).Text;
            CboWaitInputSignal.Visible = false;
        }

        /// <summary>
        /// This is the same write-through for the display-prompt column; only a visible combo
        /// writes to the grid.
        /// </summary>
        private void CboDisplayPrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboDisplayPrompt.Visible)
            {
                GrdProject.CurrentCell.Value = ((ComboBox)sender).Text;
            }
        }

        /// <summary>
        /// The prompt choice is committed to the current cell and the combo hidden.
        /// </summary>
        private void CboDisplayPrompt_Validating(object sender, CancelEventArgs e)
        {
            GrdProject.CurrentCell.Value = ((ComboBox)sender).Text;
            CboDisplayPrompt.Visible = false;
        }
    }
}
