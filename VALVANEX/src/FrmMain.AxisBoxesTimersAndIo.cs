/*
 * Handles several parts of the main form's user interface: the drop-down editors laid over
 * project-grid cells, which axis check boxes may be ticked at once, a hidden set of test buttons
 * for output bit 0 and input bit 0, the stop logic of two refresh timers, the checks made before
 * the hand-wheel dialog opens, and helpers that update controls from other threads. A click on
 * grid column 1, 7 or 9 moves and shows a combo box over that cell, and a grid scroll writes the
 * combo's text back into the cell and hides it again. The handshake menu picks its checks from
 * ShrSCType, stops the matching refresh timer and then shows frmHandShank modally. The refresh
 * helpers re-invoke themselves on the UI thread when needed and do nothing once the form is
 * disposed or has no handle.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Leadshine.SMC.IDE.Motion;
using SC3Us;
using SC10Us;
using SPUs;

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        #region 鼠标操作相关

        //确定用哪个AXIS坐标轴
        private void GrdProject_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Every exception in this handler is caught and dropped, for example when CurrentCell
            // is null, so a failed click leaves the combos as they were.
            try
            {
                // Column 1 holds the axis name and is edited through CboUseAxis, which is laid
                // over the cell instead of using a grid editing control.
                if (GrdProject.CurrentCell.ColumnIndex == 1)
                {
                    // Passing false for cutOverflow returns the whole cell rectangle even when
                    // part of the cell is scrolled out of view, so the combo keeps the cell's full
                    // size.
                    Rectangle re = GrdProject.GetCellDisplayRectangle(GrdProject.CurrentCell.ColumnIndex, GrdProject.CurrentCell.RowIndex, false);

                    // An empty (null) cell gets a default: the name of the first axis whose check
                    // box is enabled, scanning indexes 0 to 5 in order.
                    if (GrdProject.CurrentCell.Value == null)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            if (ChkAxis[i].Enabled)
                            {
                                // ShrLanguage 0 selects the Chinese name array and any other value
                                // the English one; both arrays are indexed by the same axis
                                // number.
                                if (ShrLanguage == 0)
                                {
                                    CboUseAxis.Text = StrAxisNameCh[i];
                                }
                                else
                                {
                                    CboUseAxis.Text = StrAxisNameEn[i];
                                }

                                // Only the first enabled axis is used; if none of the six is
                                // enabled, the combo text is left unchanged.
                                break;
                            }
                        }
                    }
                    else
                    {
                        string cellvalue = GrdProject.CurrentCell.Value.ToString();
                        // An empty-string cell selects the first list item, but only when the list
                        // has items, so SelectedIndex is never set to 0 on an empty list.
                        if (cellvalue == "" && CboUseAxis.Items.Count > 0)
                        {
                            CboUseAxis.SelectedIndex = 0;
                        }
                        else
                        {
                            // The match is an exact, case-sensitive string comparison; if no item
                            // matches, the combo keeps whatever selection it had before.
                            for (int i = 0; i < CboUseAxis.Items.Count; i++)
                            {
                                if (CboUseAxis.Items[i].ToString() == cellvalue)
                                {
                                    CboUseAxis.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                    }

                    // The combo takes the cell's left, width and height, and sits one pixel below
                    // the cell top so it does not cover the grid line.
                    CboUseAxis.Left = re.Left;
                    CboUseAxis.Top = re.Top + 1;
                    CboUseAxis.Width = re.Width;
                    CboUseAxis.Height = re.Height;

                    // The combo stays visible until GrdProject_Scroll writes its text back and
                    // hides it.
                    CboUseAxis.Visible = true;
                }
                else if (GrdProject.CurrentCell.ColumnIndex == 7)
                {                   
                    Rectangle re = GrdProject.GetCellDisplayRectangle(GrdProject.CurrentCell.ColumnIndex,
                                                                     GrdProject.CurrentCell.RowIndex,
                                                                     false);
                    // Column 7 is a yes/no field; a null cell shows "否" or "No" according to
                    // ShrLanguage, and any other value is copied as text without checking that it
                    // is one of the combo's items.
                    if (GrdProject.CurrentCell.Value == null)
                    {
                        if (ShrLanguage == 0)
                        {
                            CboWaitInputSignal.Text = "否";
                        }
                        else
                        {
                            CboWaitInputSignal.Text = "No";
                        }                       
                    }
                    else
                    {
                        CboWaitInputSignal.Text = GrdProject.CurrentCell.Value.ToString();
                    }
                    CboWaitInputSignal.Left = re.Left;
                    CboWaitInputSignal.Top = re.Top + 1;
                    CboWaitInputSignal.Width = re.Width;
                    CboWaitInputSignal.Height = re.Height;

                    CboWaitInputSignal.Visible = true;                    
                }
                else if (GrdProject.CurrentCell.ColumnIndex == 9)
                {
                    // Column 9 follows the same pattern as column 7, using CboDisplayPrompt and
                    // the same "否"/"No" default for a null cell.
                    Rectangle re = GrdProject.GetCellDisplayRectangle(GrdProject.CurrentCell.ColumnIndex,
                                                                     GrdProject.CurrentCell.RowIndex,
                                                                     false);
                    if (GrdProject.CurrentCell.Value == null)
                    {
                        if (ShrLanguage == 0)
                        {
                            CboDisplayPrompt.Text = "否";
                        }
                        else
                        {
                            CboDisplayPrompt.Text = "No";
                        }
                    }
                    else
                    {
                        CboDisplayPrompt.Text = GrdProject.CurrentCell.Value.ToString();
                    }
                    CboDisplayPrompt.Left = re.Left;
                    CboDisplayPrompt.Top = re.Top + 1;
                    CboDisplayPrompt.Width = re.Width;
                    CboDisplayPrompt.Height = re.Height;

                    CboDisplayPrompt.Visible = true;                    
                }
            }
            catch { }
        }

        #endregion

		#region 运动相关事件
        /// <summary>
        /// 选择轴坐标时，其他轴不选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            // The X box maps to axis index 0; the other handlers below map Y to 1, Z to 2, R to 3,
            // T1 to 4 and T2 to 5.
            ChkAxis_CheckedChanged(0);
        }

        /// <summary>
        /// Makes the axis boxes act like radio buttons while ChkMoveTogether is off: ticking one
        /// clears the other five, while unticking a box changes nothing else.
        /// </summary>
        private void ChkAxis_CheckedChanged(short Index)
        {
            if (ChkMoveTogether.Checked == false)
            {
                if (ChkAxis[Index].Checked == true)
                {
                    // Clearing another box fires that box's own CheckedChanged handler, which does
                    // nothing because its Checked is now false, so this loop does not recurse.
                    for (short i = 0; i < 6; i++)
                    {
                        if (i != Index)
                        {
                            ChkAxis[i].Checked = false;
                        }
                    }
                }
            }
        }

        private void ChkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            ChkAxis_CheckedChanged(1);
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

        private void ChkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            ChkAxis_CheckedChanged(2);
        }


        /// <summary>
        /// 取消一起运动时，清除所有轴的选中，只选中第一个已设置的轴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkMoveTogether_CheckedChanged(object sender, EventArgs e)
        {
            // Turning "move together" off clears all six boxes; turning it on leaves the current
            // ticks alone.
            if (ChkMoveTogether.Checked == false)
            {
                for (short i = 0; i < 6; i++)
                {
                    ChkAxis[i].Checked = false;
                }
                //将优先的那个框选中
                for (short i = 0; i < 6; i++)
                {
                    // The first axis with a nonzero int5BAxisType is ticked again, whatever
                    // controller type is selected; if all six are zero, every box stays clear.
                    // Example: types {0, 2, 1, 0, 0, 0} tick only index 1 (Y).
                    if (int5BAxisType[i] != 0)
                    {
                        // Ticking this box runs ChkAxis_CheckedChanged for it, which clears the
                        // others again; they are already clear at this point.
                        ChkAxis[i].Checked = true;
                        break;
                    }
                }
            }
        }

        #endregion

        #region 按鈕

        //launch
        private void button1_Click(object sender, EventArgs e)
        {
            // FileInfo only reads the file's state when Exists and Length are accessed; Length is
            // read only after Exists has returned true.
            System.IO.FileInfo file = new FileInfo(@"D:\运动控制器(中英文版)\7SCSCR新版软件\7SCSCR运动控制器软件\NORTARIX\bin\Release\1.ini");
            // The message is shown only for a file that exists and is empty.
            if (file.Exists && file.Length == 0)
            {
                MessageBox.Show("空！", "提示", MessageBoxButtons.OK);
            }
        }

        #region 定时器

        private void Timer10_Tick(object sender, EventArgs e)
        {
            // When the main form is flagged as not shown the timer is stopped, but this tick still
            // runs one more refresh below.
            if (!frmMainShow)
            {
                Timer10.Stop();
            }
            Refresh10PosAndUnit();
        }

        /// <summary>
        /// Same stop-then-refresh order as Timer10_Tick, for the SP controller's position and unit
        /// display.
        /// </summary>
        private void TimerSP_Tick(object sender, EventArgs e)
        {
            if (!frmMainShow)
            {
                TimerSP.Stop();
            }
            RefreshSPPosAndUnit();
        }

        #endregion

        //IO控制，按热键显示
        private void BtnOutputHigh_Click(object sender, EventArgs e)
        {
            // Sets output bit 0 of the controller on connection _ConnectNo high (1); the low
            // button writes 0 to the same bit.
            LTSMC.smc_write_outbit(_ConnectNo, 0, 1);
        }

        private void BtnOutputLow_Click(object sender, EventArgs e)
        {
            LTSMC.smc_write_outbit(_ConnectNo, 0, 0);
        }

        private void BtnInput_Click(object sender, EventArgs e)
        {
            // Shows the raw value returned by smc_read_inbit for input bit 0, without turning it
            // into text such as on or off.
            LblInStatus.Text = LTSMC.smc_read_inbit(_ConnectNo, 0).ToString();
        }

        /// <summary>
        /// Watches for the hotkey message: hotkey id 11 in WParam shows the five IO test controls
        /// and id 12 hides them; all other messages pass through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //热键切换IO控件显示
            if (m.Msg == 0x0312)
            {
                if (m.WParam.ToString().Equals("11"))
                {
                    BtnOutputHigh.Visible = true;
                    BtnOutputLow.Visible = true;
                    BtnInput.Visible = true;
                    label34.Visible = true;
                    LblInStatus.Visible = true;
                }
                if (m.WParam.ToString().Equals("12"))
                {
                    BtnOutputHigh.Visible = false;
                    BtnOutputLow.Visible = false;
                    BtnInput.Visible = false;
                    label34.Visible = false;
                    LblInStatus.Visible = false;
                }
            }
            // base.WndProc runs for every message, including the hotkey ones, so default handling
            // is never skipped.
            base.WndProc(ref m);
        }



        #endregion

        #region 延时函数

        /// <summary>
        /// 延时函数
        /// </summary>
        /// <param name="time">需要延时的时间</param>
        /// <returns></returns>
        public static double DelayUs(double time)
        {
            // Busy-waits until the Stopwatch reports at least `time` milliseconds, taking all
            // units from TotalMilliseconds.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            while (sw.Elapsed.TotalMilliseconds < time)
            {
                // DoEvents keeps the form painting and handling input during the wait, so event
                // handlers, including the one that called this, can run again before it returns.
                Application.DoEvents();
            }
            sw.Stop();
            // Returns the measured elapsed milliseconds, which is at least `time`; for zero or a
            // negative value the loop never runs and the result is close to 0.
            return sw.Elapsed.TotalMilliseconds;
        }

        #endregion

        #region 事件

        /// <summary>
        /// Opens the hand-wheel dialog only after checks chosen by ShrSCType: the device must be
        /// connected, at least one axis must have a type, and nothing may be busy or moving. Each
        /// failed check shows a message in the current language and returns. For a ShrSCType
        /// outside 0 to 3 no check is made and the dialog opens at once. The refresh timer stopped
        /// here is not restarted by this method.
        /// </summary>
        private void MnuHandShank_Click(object sender, EventArgs e)
        {
            //判断是否连接，并停止刷新定时器
            short i;
            // T starts at -1 and is raised once per configured axis, so it ends as count minus
            // one; T == -1 means no axis has a type. Example: two typed axes give T = 1.
            short T = -1;
            // Type 0 (SC3U) checks only the controller-wide BusyStatus, not each axis's motion.
            if (ShrSCType == 0)
            {
                if (!sC3U1.ConnectStatus)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }

                    return;
                }

                for (i = 0; i < 6; i++)
                {
                    if (sC3U1.GetType(i) != 0)
                    {
                        T = (short)(T + 1);
                    }
                }
                if (T == -1)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("请先设置完参数后再使用！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Please set the parameters before use.", "Prompt", MessageBoxButtons.OK);
                    }
                    return;
                }
                // A busy link aborts the menu action, so Timer34 keeps running until the dialog
                // can be opened.
                if (sC3U1.BusyStatus)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Communication is busy, just a moment, please.", "Prompt", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                // The type-0 refresh timer is stopped before the modal dialog so the two do not
                // talk to the controller at the same time.
                Timer34.Stop();

            }
            else if (ShrSCType == 1)
            {
                // Type 1 takes its connection state and axis types from bln5BConnect and
                // int5BAxisType instead of a controller component.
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

                for (i = 0; i < 6; i++)
                {
                    if (int5BAxisType[i] != 0)
                    {
                        T = (short)(T + 1);
                    }
                }
                if (T == -1)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("请先设置完参数后再使用！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Please set the parameters before use.", "Prompt", MessageBoxButtons.OK);
                    }
                    return;
                }

                for (i = 0; i < 6; i++)
                {
                    if (int5BAxisType[i] != 0)
                    {
                        // The smc_check_done result is stored in shr5BAxisMoveStatus for each
                        // typed axis, so this check also refreshes that shared array.
                        shr5BAxisMoveStatus[i] = LTSMC.smc_check_done(_ConnectNo, (ushort)i);
                        // A done value of 0, or a nonzero shr5BMoveType, counts as the axis still
                        // running and blocks the dialog; axes with type 0 are skipped.
                        if (shr5BAxisMoveStatus[i] == 0 ||
                            shr5BMoveType[i] != 0)
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Movement axis is running, pls wait.", "Prompt",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            
                            return;
                        }
                    }
                }
                // Timer5B is stopped only once every typed axis has passed the check above.
                Timer5B.Stop();
            }
            else if (ShrSCType == 2)
            {
                if (!sC10U1.ConnectStatus)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    
                    return;
                }

                for (i = 0; i < 6; i++)
                {
                    if (sC10U1.GetType(i) != 0)
                    {
                        T = (short)(T + 1);
                    }
                }
                if (T == -1)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("请先设置完参数后再使用！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Please set the parameters before use.", "Prompt", MessageBoxButtons.OK);
                    }
                    
                    return;
                }

                for (i = 0; i < 6; i++)
                {
                    // For type 2, an axis blocks the dialog only when it is both connected and
                    // reported as moving; disconnected axes are ignored.
                    if (sC10U1.GetAxisConnectStatus(i) && sC10U1.GetMoveStatus(i))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        } 
                        else
                        {
                            MessageBox.Show("Movement axis is running, pls wait.", "Prompt", 
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        

                        return;
                    }
                }
                // Timer10 drives Refresh10PosAndUnit; stopping it pauses the SC10 position display
                // while the dialog is open.
                Timer10.Stop();
            }
            else if (ShrSCType == 3)
            {
                if (!SPU1.ConnectStatus)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }

                    return;
                }

                for (i = 0; i < 6; i++)
                {
                    if (SPU1.GetType(i) != 0)
                    {
                        T = (short)(T + 1);
                    }
                }
                if (T == -1)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("请先设置完参数后再使用！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Please set the parameters before use.", "Prompt", MessageBoxButtons.OK);
                    }

                    return;
                }

                for (i = 0; i < 6; i++)
                {
                    // Type 3 applies the same connected-and-moving rule to the SPU1 axes.
                    if (SPU1.GetAxisConnectStatus(i) && SPU1.GetMoveStatus(i))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Movement axis is running, pls wait.", "Prompt",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }


                        return;
                    }
                }
                // TimerSP drives RefreshSPPosAndUnit and is paused in the same way.
                TimerSP.Stop();
            }


            // ShowDialog blocks until the hand-wheel form closes.
            frmHandShank.ShowDialog();
        }

        /// <summary>
        /// After a scroll the overlay combos would no longer sit over their cells, so an open combo
        /// is committed: its text is written into the current cell and it is hidden.
        /// </summary>
        private void GrdProject_Scroll(object sender, ScrollEventArgs e)
        {
            if (GrdProject.CurrentCell != null)
            {
                if (GrdProject.CurrentCell.ColumnIndex == 1)
                {
                    if (CboUseAxis.Visible)
                    {
                        // The combo's Text is written as is, even if it was never changed, so a
                        // click followed by a scroll can replace a null cell with the default
                        // shown by GrdProject_CellClick.
                        GrdProject.CurrentCell.Value = CboUseAxis.Text;
                        CboUseAxis.Visible = false;
                    }
                }

                if (GrdProject.CurrentCell.ColumnIndex == 7)
                {
                    if (CboWaitInputSignal.Visible)
                    {
                        GrdProject.CurrentCell.Value = CboWaitInputSignal.Text;
                        CboWaitInputSignal.Visible = false;
                    }
                }

                if (GrdProject.CurrentCell.ColumnIndex == 9)
                {
                    if (CboDisplayPrompt.Visible)
                    {
                        GrdProject.CurrentCell.Value = CboDisplayPrompt.Text;
                        CboDisplayPrompt.Visible = false;
                    }
                }
                
            }
        }

        #region TOOLSTRIP  刷新委托
        private delegate void Refrensh_ToolStripStatusLabel_Callback(short i, string str);
        /// <summary>
        /// Sets the text of status label i, marshalling to the UI thread when needed; i must be a
        /// valid index into tStuCurrStatus.
        /// </summary>
        private void Refrensh_ToolStripStatusLabel(short i, string str)
        {
            // Returns early while the form has no window handle or is disposed, since Invoke needs
            // a live handle.
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            // The check is made on statusStrip, but the call is marshalled through the form; both
            // belong to the same UI thread.
            if (statusStrip.InvokeRequired)
            {

                // Invoke is synchronous, so the calling thread waits until the UI thread has run
                // this method again with the same arguments.
                this.Invoke(new Refrensh_ToolStripStatusLabel_Callback(this.Refrensh_ToolStripStatusLabel), new object[] { i, str });
                return;
            }

            tStuCurrStatus[i].Text = str;
            // DoEvents makes the new text paint at once, even while the UI thread is inside a long
            // handler.
            Application.DoEvents();
            return;
        }
        #endregion
        #region Label 刷新委托
        private delegate void Refrensh_Label_Callback(object t_ob, string str);
        /// <summary>
        /// Sets the text of a Label passed as object; any other control type throws an
        /// InvalidCastException at the cast.
        /// </summary>
        private void Refrensh_Label(object t_ob, string str)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
                return;
            // The same disposed/handle guard and synchronous Invoke pattern as the status-label
            // helper, using the label's own InvokeRequired.
            if (((Label)t_ob).InvokeRequired)
            {
                this.Invoke(new Refrensh_Label_Callback(this.Refrensh_Label), new object[] { t_ob, str });
                return;
            }

            ((Label)t_ob).Text = str;
            Application.DoEvents();
            return;
        }
        #endregion
        #region PICTURE BOX 刷新委托
        private delegate void Refrensh_PictureBox_Callback(object t_ob, System.Drawing.Bitmap bit);
        /// <summary>
        /// Assigns a bitmap to a PictureBox passed as object, on the UI thread; the cast throws if
        /// t_ob is not a PictureBox.
        /// </summary>
        private void Refrensh_PictureBox(object t_ob, Bitmap bit)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            // The bitmap is handed to the UI thread as is and set as the box's Image, so the
            // caller should not dispose it while it is shown.
            if (((PictureBox)t_ob).InvokeRequired)
            {
                this.Invoke(new Refrensh_PictureBox_Callback(this.Refrensh_PictureBox), new object[] { t_ob, bit });
                return;
            }

            ((PictureBox)t_ob).Image = bit;
            Application.DoEvents();
            return;
        }
        #endregion

        #endregion

        #region 释放资源
        /// <summary>
        /// Disposes the designer's component container, which holds components such as timers, only
        /// when called from Dispose() and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's disposal always runs, whether disposing is true or false.
            base.Dispose(disposing);
        }
        #endregion
    }
}
