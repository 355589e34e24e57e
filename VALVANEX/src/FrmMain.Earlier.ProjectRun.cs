/*
 * Loads and saves motion plans as .prj text files in the GrdProject grid, edits the grid's axis
 * column through an overlaid combo box, runs a loaded plan on the hardware, refreshes per-axis
 * status, performs limit homing and stops a running plan. The shrSCType field picks the controller
 * path: 0 drives the sC3U1 object, any other value uses LTSMC calls on _ConnectNo. The save
 * routine and the load routine must agree on the file layout: a cycle-count line, a step-count
 * line, one semicolon-separated line per step, then six initial-position lines. Shared flags carry
 * state between handlers: Bln34SaveFlag/Bln5BSaveFlag for unsaved changes, bln34Stop/bln5BStop and
 * BlnAutoRun for a run in progress, and shr5BAxisMoveStatus/shr5BMoveType for axis busy state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Leadshine.SMC.IDE.Motion;
using VALVANEX.Properties;
using System.Text.RegularExpressions;

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 载入方案
        /// </summary>
        private void BtnOpenProject_Click(object sender, EventArgs e)
        {
            // Each controller type keeps its own saved flag, so the unsaved-changes check follows
            // the active type.
            if (shrSCType == 0)
            {
                // The prompt appears only when the active saved flag is false and the grid has at
                // least one step. Both operands of the non-short-circuit & are always evaluated.
                // Answering No, or cancelling the save dialog, still goes on to the open dialog.
                if (Bln34SaveFlag == false & GrdProject.RowCount >= 1)
                {
                    if (ShrLanguage == 0)
                    {
                        if (MessageBox.Show("当前方案未保存，是否保存？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            BtnSaveProject_Click(sender, e);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Are you sure to save the present plan?", "Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            BtnSaveProject_Click(sender, e);
                        }
                    }
                }
            }
            else if (Bln5BSaveFlag == false & GrdProject.RowCount >= 1)
            {
                if (ShrLanguage == 0)
                {
                    if (MessageBox.Show("当前方案未保存，是否保存？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BtnSaveProject_Click(sender, e);
                    }
                }
                else
                {
                    if (MessageBox.Show("Are you sure to save the present plan?", "Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BtnSaveProject_Click(sender, e);
                    }
                }
            }

            string strFile;
            int i;
            int j;
            OpenFileDialog dFile = new OpenFileDialog();

            dFile.Multiselect = false;//禁止多选
            if (ShrLanguage == 0)
            {
                dFile.Filter = "方案文件|*.prj";
                dFile.Title = "打开文件";
            }
            else
            {
                dFile.Filter = "Project file|*.prj";
                dFile.Title = "Open file";
            }

            //加载方案
            if (dFile.ShowDialog() == DialogResult.OK)
            {
                strFile = dFile.FileName;
                if (strFile != "")
                {
                    if (ShrLanguage == 0)
                    {
                        LblPath.Text = "方案名称：" + strFile;
                    }
                    else
                    {
                        LblPath.Text = "Project name:" + strFile;
                    }
                    // The file is read line by line in the fixed order BtnSaveProject_Click writes
                    // it. A file with too few lines makes ReadLine return null, and the next
                    // Substring call then throws NullReferenceException.
                    StreamReader strRead = System.IO.File.OpenText(strFile);
                    String strLine;
                    String strAxis;

                    //方案运行循数
                    strLine = strRead.ReadLine();
                    // Keeps the text after the first colon, so "Total cycle:10" gives "10". A line
                    // with no colon gives IndexOf -1, and the +1 turns that into the whole line.
                    TxtTotalCycle.Text = strLine.Substring(strLine.IndexOf(":") + 1);

                    //方案总步数
                    strLine = strRead.ReadLine();
                    // Setting RowCount resizes the grid to the stored step count. A value that is
                    // not an integer throws FormatException before any row is filled.
                    GrdProject.RowCount = Convert.ToInt32(strLine.Substring(strLine.IndexOf(":") + 1));

                    //各步方案信息
                    for (i = 0; i < GrdProject.RowCount; ++i)
                    {
                        // Each step line holds the axis name first, then numeric fields separated
                        // by ';', with the last field having no trailing ';'.
                        strLine = strRead.ReadLine();

                        //步号
                        GrdProject.Rows[i].Cells[0].Value = (i + 1).ToString();

                        // Fields fill columns 1 to 5 in order. For example, with shrSCType 0 the
                        // line "X-Axis;100;5;2;3" puts the axis in column 1, "100" in column 2,
                        // skips column 3, puts "5" in column 4 and "2" in column 5, and leaves "3"
                        // for column 6.
                        for (j = 1; j < 6; ++j)
                        {
                            // Type 0 files store no column-3 field, so the loop skips that column
                            // without using up a field. For any type other than 0 or 1, every
                            // column is skipped and the whole line falls into column 6.
                            if (shrSCType == 0 && j == 3 || shrSCType != 0 && shrSCType != 1)
                            {
                                continue;
                            }
                            // The field runs up to the next ';'. If a line has fewer separators
                            // than expected, IndexOf returns -1 and Substring(0, -1) throws
                            // ArgumentOutOfRangeException.
                            strAxis = strLine.Substring(0, strLine.IndexOf(";"));
                            // The stored English axis name is shown in the display language. The
                            // run handler matches both the Chinese and English labels, so either
                            // form can be run. An unrecognised name is kept verbatim.
                            if (j == 1)
                            {
                                if (strAxis == "X-Axis")
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "X轴";
                                    }
                                    else
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "X-Axis";
                                    }
                                }
                                else if (strAxis == "Y-Axis")
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "Y轴";
                                    }
                                    else
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "Y-Axis";
                                    }
                                }
                                else if (strAxis == "Z-Axis")
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "Z轴";
                                    }
                                    else
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "Z-Axis";
                                    }
                                }
                                else if (strAxis == "R-Axis")
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "R轴";
                                    }
                                    else
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "R-Axis";
                                    }
                                }
                                else if (strAxis == "T1-Axis")
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "T1轴";
                                    }
                                    else
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "T1-Axis";
                                    }
                                }
                                else if (strAxis == "T2-Axis")
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "T2轴";
                                    }
                                    else
                                    {
                                        GrdProject.Rows[i].Cells[j].Value = "T2-Axis";
                                    }
                                }
                                else
                                {
                                    GrdProject.Rows[i].Cells[j].Value = strAxis;
                                }
                            }
                            else
                            {
                                GrdProject.Rows[i].Cells[j].Value = strAxis;
                            }

                            // Drops the field just read and its separator, so the next pass starts
                            // at the following field.
                            strLine = strLine.Substring(strLine.IndexOf(";") + 1);      
                        }

                        //备注
                        GrdProject.Rows[i].Cells[6].Value = strLine;      
                    }

                    //返回原点时起始位置
                    for (i = 0; i < 6; ++i)
                    {
                        // The six lines give the initial position for X, Y, Z, R, T1 and T2, in
                        // the order the save routine writes them, and they map to CboInitPos[0] to
                        // CboInitPos[5].
                        strLine = strRead.ReadLine();
                        strAxis = strLine.Substring(strLine.IndexOf(":") + 1);
                        // Any text other than "Return to Zero", including a missing or misspelled
                        // value, selects index 0.
                        if ((strAxis == "Current Position" || strAxis == "Return to Zero"))
                        {
                            if (strAxis == "Current Position")
                            {
                                CboInitPos[i].SelectedIndex = 0;
                            }
                            else
                            {
                                CboInitPos[i].SelectedIndex = 1;
                            }
                        }
                        else
                        {
                            CboInitPos[i].SelectedIndex = 0;
                        }
                    }

                    // A freshly loaded plan counts as saved, so opening another one right away
                    // does not prompt.
                    strRead.Close(); 
                    if (shrSCType == 0)
                    {
                        Bln34SaveFlag = true;
                        return;
                    }
                    else
                    {
                        Bln5BSaveFlag = true;
                        return;
                    }
                }
            }  
        }

        /// <summary>
        /// 保存方案
        /// </summary>
        private void BtnSaveProject_Click(object sender, EventArgs e)
        {
            //指定打开的文件名显示在文件对话框
            string strFile;
            string strAxis;
            int i;
            
            // RestoreDirectory keeps the application's working directory unchanged after the user
            // browses elsewhere.
            SaveFileDialog dFile = new SaveFileDialog();
            dFile.RestoreDirectory = true;//还原对话框打开的目录
            if (ShrLanguage == 0)
            {
                dFile.Title = "保存为:";
                dFile.Filter = "方案文件(*.prj)|*.prj";
            }
            else
            {
                dFile.Title = "Saved as:";
                dFile.Filter = "Project file(*.prj)|*.prj";
            }
            dFile.Title = "";
            // The plan is validated with the checker for the active controller type before any
            // file is chosen. A result of -1 aborts the save without showing the dialog.
            if (shrSCType == 0)
            {
                if (Check34Porject() == -1)
                {
                    return;
                }
            }
            else
            {
                if (Check5BPorject() == -1)
                {
                    return;
                }
            }

            //保存方案
            if (dFile.ShowDialog() == DialogResult.OK)
            {
                strFile = dFile.FileName;
                if (strFile != "")
                {
                    System.IO.FileInfo t = new System.IO.FileInfo(strFile);     
                    StreamWriter strWrite = t.CreateText();
                    i = GrdProject.RowCount;
                    // The array needs two header lines, one line per step and six initial-position
                    // lines. For 4 steps that is 4 + 8 = 12 lines.
                    String[] strName = new String[i + 8];

                    //方案运行循数
                    strName[0] = "Total cycle:" + TxtTotalCycle.Text;
                    //方案总步数
                    strName[1] = "Total steps:" + GrdProject.RowCount;

                    //各步方案信息
                    for (i = 0; i < GrdProject.RowCount; ++i)
                    {
                        // The axis label is normalised to its English form by its first character,
                        // so "X轴" and "X-Axis" both save as "X-Axis". A value that is null, or an
                        // empty label, throws before anything is written.
                        strAxis = GrdProject.Rows[i].Cells[1].Value.ToString();
                        switch (strAxis.Substring(0, 1))
                        {
                            case "X":
                                strAxis = "X-Axis";
                                break;
                            case "Y":
                                strAxis = "Y-Axis";
                                break;
                            case "Z":
                                strAxis = "Z-Axis";
                                break;
                            case "R":
                                strAxis = "R-Axis";
                                break;
                            // Only "T" needs the second character. "T1…" saves as T1-Axis, and any
                            // other T label saves as T2-Axis.
                            case "T":
                                if (strAxis.Substring(0, 2) == "T1")
                                {
                                    strAxis = "T1-Axis";
                                }
                                else
                                {
                                    strAxis = "T2-Axis";
                                }
                                break;
                        }
                        // Type 0 rows leave out column 3, which matches the field the loader
                        // skips. Other types write all of columns 2 to 6. A null cell in any
                        // written column throws NullReferenceException.
                        if (shrSCType == 0)
                        {
                            strName[i + 2] = strAxis + ";" + GrdProject.Rows[i].Cells[2].Value.ToString() + ";" + GrdProject.Rows[i].Cells[4].Value.ToString() + ";" + GrdProject.Rows[i].Cells[5].Value.ToString() + ";" + GrdProject.Rows[i].Cells[6].Value.ToString();
                        }
                        else
                        {
                            strName[i + 2] = strAxis + ";" + GrdProject.Rows[i].Cells[2].Value.ToString() + ";" + GrdProject.Rows[i].Cells[3].Value.ToString() + ";" + GrdProject.Rows[i].Cells[4].Value.ToString() + ";" + GrdProject.Rows[i].Cells[5].Value.ToString() + ";" + GrdProject.Rows[i].Cells[6].Value.ToString();
                        } 
                    }

                    //备注内容
                    i = i + 2;
                    // After the step loop, i equals RowCount, so i + 2 is the first slot after the
                    // two header lines and the step lines.
                    if (CboXInitPos.SelectedIndex == 0 )
                    {
                        strName[i] = "Initial position of X-axis:Current Position";
                    }
                    else
                    {
                        strName[i] = "Initial position of X-axis:Return to Zero";
                    }

                    i = i + 1;
                    if (CboYInitPos.SelectedIndex == 0 )
                    {
                        strName[i] = "Initial position of Y-axis:Current Position";
                    }
                    else
                    {
                        strName[i] = "Initial position of Y-axis:Return to Zero";
                    }

                    i = i + 1;
                    if (CboZInitPos.SelectedIndex == 0)
                    {
                        strName[i] = "Initial position of Z-axis:Current Position";
                    }
                    else
                    {
                        strName[i] = "Initial position of Z-axis:Return to Zero";
                    }

                    i = i + 1;
                    if (CboRInitPos.SelectedIndex == 0)
                    {
                        strName[i] = "Initial position of R-axis:Current Position";
                    }
                    else
                    {
                        strName[i] = "Initial position of R-axis:Return to Zero";
                    }

                    i = i + 1;
                    if (CboT1InitPos.SelectedIndex == 0)
                    {
                        strName[i] = "Initial position of T1-axis:Current Position";
                    }
                    else
                    {
                        strName[i] = "Initial position of T1-axis:Return to Zero";
                    }

                    i = i + 1;
                    if (CboT2InitPos.SelectedIndex == 0)
                    {
                        strName[i] = "Initial position of T2-axis:Current Position";
                    }
                    else
                    {
                        strName[i] = "Initial position of T2-axis:Return to Zero";
                    }

                    // CreateText overwrites an existing file of the same name. The lines are
                    // written in the same order the loader reads them.
                    foreach (string str in strName)
                    {
                        strWrite.WriteLine(str);
                    }
                    strWrite.Close();
                    // Marks the active type's plan as saved so the open handler's prompt is
                    // skipped.
                    if (shrSCType == 0)
                    {
                        Bln34SaveFlag = true;
                        return;
                    }
                    else
                    {
                        Bln5BSaveFlag = true;   
                        return;
                    } 
                }
            }
        }

        /// <summary>
        /// 工艺移动轴索引改变事件
        /// </summary>
        private void cboUseAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cboUseAxis acts as an editor laid over the grid's axis column. While it is visible,
            // each change of selection is copied straight into the current cell.
            if (cboUseAxis.Visible == true)
            {
                this.GrdProject.CurrentCell.Value = ((ComboBox)sender).Text;
            }
        }

        /// <summary>
        /// When focus leaves the combo, its text is committed to the current cell and the combo is
        /// hidden.
        /// </summary>
        private void cboUseAxis_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.GrdProject.CurrentCell.Value = ((ComboBox)sender).Text;
            cboUseAxis.Visible = false;
        }

        /// <summary>
        /// The text is committed only when the current cell is in the axis column and the combo is
        /// still showing. The combo is hidden in every case.
        /// </summary>
        private void GrdProject_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (GrdProject.CurrentCell.ColumnIndex == 1 && cboUseAxis.Visible)
            {
                GrdProject.CurrentCell.Value = cboUseAxis.Text;
            }
            cboUseAxis.Visible = false;
        }

        /// <summary>
        /// 执行方案
        /// </summary>
        private void BtnRunProject_Click(object sender, EventArgs e)
        {
            Int16 i2;
            int i;
            // Marks which axes appear anywhere in the plan. An entry becomes 1 the first time its
            // axis is seen and stays -1 otherwise. The homing phase uses this to home only the
            // axes the plan uses.
            short[] sAxisX = { -1, -1, -1, -1, -1, -1 };
            short[] sAxis;
            double[] dAxisMax = { };
            long[] cmd_pos = new long[6];
            long[] lngPosition;
            long[] lngAxisMaxSpeed;
            long[] lngAxisAccel = new long[6];
            long[] lngAxisDecel = new long[6];
            int[] intAxisHoldTime;
            int[] intAxisDelayTime;
            Int16[] sMoveAxis = new Int16[6];
            bool blnRetZero = false;

            // An empty grid cannot be run, and the method stops before touching the hardware or
            // the UI state.
            if (GrdProject.RowCount < 1)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("方案还未设置，请设置后再运行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Project not set, run it after setting!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }

            //判断控制卡是否已运行，并确定不占线
            if (shrSCType == 0)
            {
                // The type 0 path refuses to run while the controller is disconnected or busy, and
                // then applies the same plan check as saving.
                if (sC3U1.ConnectStatus == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                else if (sC3U1.BusyStatus == true)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Communication is busy, just a moment, please!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                else
                {
                    if (Check34Porject() == -1)
                    {
                        return;
                    }
                }
            }
            else
            {
                if (bln5BConnect == false)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show("Device not connected, retry after connection!", "Prompt", MessageBoxButtons.OK);
                    }
                    return;
                }
                else
                {
                    // For every configured axis (int5BAxisType not 0), a move status of 0 or a
                    // pending move type blocks the run. InfoShow5B and LimitReturnZero keep
                    // shr5BAxisMoveStatus up to date, and BtnStopProject_Click clears
                    // shr5BMoveType.
                    for (i2 = 0; i2 < 6; ++i2)
                    {
                        if (int5BAxisType[i2] != 0)
                        {
                            if (shr5BAxisMoveStatus[i2] == 0 || shr5BMoveType[i2] != 0)
                            {
                                if (ShrLanguage == 0)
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

                    if (Check5BPorject() == -1)
                    {
                        return;
                    }
                }
            }
            //工艺上电自动运行标志
            BlnAutoRun = true;
            //方案开始执行
            LblCurrCycle.Text = "0";
            LblCurrStep.Text = "0";
            LblCurrTime.Text = "0";
            // Controls are disabled for the whole run. Every exit path below re-enables them,
            // except the early return when frmMainShow is false.
            ControlEnabled(false);
            PgsCurrStep.Value = 0;
            PgsCurrCycle.Value = 0;
            PgsCurrTime.Value = 0;
            // Both stop flags are cleared so that a stop left over from an earlier run cannot end
            // this run at once. BtnStopProject_Click sets them again.
            bln5BStop = false;
            bln34Stop = false;

            // Per-step values are cached once in arrays indexed by row, so later grid edits do not
            // change a run that has already started.
            sAxis = new short[GrdProject.RowCount];
            dAxisMax = new double[GrdProject.RowCount];
            lngPosition = new long[GrdProject.RowCount];
            lngAxisMaxSpeed = new long[GrdProject.RowCount];
            intAxisHoldTime = new int[GrdProject.RowCount];
            intAxisDelayTime = new int[GrdProject.RowCount];

            for (i2 = 0; i2 < GrdProject.RowCount; ++i2)
            {
                // Maps the axis label in either language to a controller index from 0 to 5, in the
                // order X, Y, Z, R, T1, T2.
                switch (GrdProject.Rows[i2].Cells[1].Value.ToString())
                {
                    case "X轴":
                    case "X-Axis":
                        sAxis[i2] = 0;
                        if (sAxisX[0] == -1)
                        {
                            sAxisX[0] = 1;
                        }
                        break;
                    case "Y轴":
                    case "Y-Axis":
                        sAxis[i2] = 1;
                        if (sAxisX[1] == -1)
                        {
                            sAxisX[1] = 1;
                        }                        
                        break;
                    case "Z轴":
                    case "Z-Axis":
                        sAxis[i2] = 2;
                        if (sAxisX[2] == -1)
                        {
                            sAxisX[2] = 1;
                        }
                        break;
                    case "R轴":
                    case "R-Axis":
                        sAxis[i2] = 3;
                        if (sAxisX[3] == -1)
                        {
                            sAxisX[3] = 1;
                        }
                        break;
                    case "T1轴":
                    case "T1-Axis":
                        sAxis[i2] = 4;
                        if (sAxisX[4] == -1)
                        {
                            sAxisX[4] = 1;
                        }                        
                        break;
                    case "T2轴":
                    case "T2-Axis":
                        sAxis[i2] = 5;
                        if (sAxisX[5] == -1)
                        {
                            sAxisX[5] = 1;
                        }                         
                        break;
                    // An unrecognised label leaves sAxis at its default of 0 and does not mark any
                    // axis in sAxisX.
                    default:
                        break;
                }   
                dAxisMax[i2] = Convert.ToDouble(this.GrdProject.Rows[i2].Cells[2].Value);
                // Column 3 is read only for type 1. For type 0 the loader leaves it unfilled, and
                // lngPosition stays 0.
                if (shrSCType == 1)
                {
                    lngPosition[i2] = Convert.ToInt64(this.GrdProject.Rows[i2].Cells[3].Value);
                }
                lngAxisMaxSpeed[i2] = Convert.ToInt64(this.GrdProject.Rows[i2].Cells[4].Value);
                // Column 6 becomes the number of times the step repeats, and column 5 becomes the
                // wait after each move.
                intAxisHoldTime[i2] = Convert.ToInt32(this.GrdProject.Rows[i2].Cells[6].Value);
                intAxisDelayTime[i2] = Convert.ToInt32(this.GrdProject.Rows[i2].Cells[5].Value);
            }

            //运行方案        
            int intCount = Convert.ToInt32(TxtTotalCycle.Text);
       
            //返回原点设置
            for (i2 = 0; i2 < 6; ++i2)
            {
                // Before each axis is homed, the stop flags are checked, so a stop pressed during
                // this phase ends the run. The type 1 path also restarts Timer5B on exit.
                if (shrSCType == 0)
                {
                    if (bln34Stop)
                    {
                        ControlEnabled(true);
                        BlnAutoRun = false;
                        return;
                    }
                }
                else
                {
                    if (bln5BStop)
                    {
                        Timer5B.Start();
                        ControlEnabled(true);
                        BlnAutoRun = false;
                        return;
                    }
                }
                // If frmMainShow is false the method returns at once, without restoring the
                // controls or clearing BlnAutoRun.
                if (frmMainShow == false)
                {
                    return;
                }
                if (sAxisX[i2] == 1)
                {
                    // Only axes used by the plan and set to limit homing take part. The combo text
                    // is compared in both languages.
                    if (CboInitPos[i2].Text == "限  位  归  零" || CboInitPos[i2].Text == "Return to Zero")
                    {
                        blnRetZero = true;
                        if (shrSCType == 0)
                        {
                            if (ShrLanguage == 0)
                            {
                                this.tStuCurrStatus[i2].Text = StrAxisNameCh[i2] + "状态：限位归零中...";
                            }
                            else
                            {
                                this.tStuCurrStatus[i2].Text = "Status of " + StrAxisNameEn[i2] + " axis: Limit zero returning...";
                            }
                            // Type 0 homes each axis as soon as it is found, one call per axis.
                            sC3U1.RunToZero(Convert.ToInt16(i2), 0);
                        }
                        else if (shrSCType == 1)
                        {
                            sMoveAxis[i2] = 1;
                        }
                    }
                }
            } 
            if (shrSCType == 1)
            {
                if (blnRetZero)
                {
                    // Type 1 collects the axes in sMoveAxis and homes them together in one
                    // LimitReturnZero call after the scan.
                    LimitReturnZero(sMoveAxis);      
                }
            }

            //循环运行
            for (int ii = 0; ii < intCount; ++ii)
            {
                LblCurrCycle.Text = (ii+1).ToString();
                // Cycle progress is a whole-number percentage. On the 2nd of 4 cycles it is 100 *
                // 2 / 4 = 50. A total of 0 skips this loop entirely.
                PgsCurrCycle.Value = 100 * (ii + 1) / Convert.ToInt32(this.TxtTotalCycle.Text);
                
                //运行一个循环
                for (i2 = 0; i2 < GrdProject.RowCount; ++i2)
                {
                    // Step progress uses the same integer arithmetic. With 3 steps, step 1 shows
                    // 33.
                    PgsCurrStep.Value = 100 * (i2 + 1) / GrdProject.RowCount; 
                    PgsCurrTime.Value = 0;                    

                    //区分轴
                    LblCurrStep.Text = (i2+1).ToString();  

                    // For type 0 the speed column is applied as the controller's speed grade
                    // before the step's moves. Convert.ToInt16 throws OverflowException for values
                    // outside the Int16 range.
                    if (shrSCType == 0)
                    {
                        //设置轴速度级数
                        sC3U1.SpeedGrades = Convert.ToInt16(lngAxisMaxSpeed[i2]);                   
                    }

                    // The step's move and delay repeat as many times as column 6 says. A count of
                    // 0 skips the step, and the time bar stays at 0.
                    for (i = 0; i < Convert.ToInt32(intAxisHoldTime[i2]); ++i)
                    {
                        if (shrSCType == 0)
                        {
                            if (bln34Stop)
                            {
                                BlnAutoRun = false;
                                ControlEnabled(true);
                                return;
                            }
                        }
                        else
                        {
                            if (bln5BStop)
                            {
                                Timer5B.Start();
                                BlnAutoRun = false;
                                ControlEnabled(true);
                                return;
                            }
                        }
                        
                        // Time progress per repetition. With a count of 4, the 1st pass shows 25.
                        PgsCurrTime.Value = 100 * (i + 1) / Convert.ToInt32(intAxisHoldTime[i2]);
                        LblCurrTime.Text = (i+1).ToString();

                        //转移焦点                        
                        BtnStopProject.Focus(); 

                        //运行
                        if (shrSCType == 0)
                        {
                            if (ShrLanguage == 0)
                            {
                                this.tStuCurrStatus[sAxis[i2]].Text = StrAxisNameCh[sAxis[i2]] + "状态：方案运行中...";
                            }
                            else
                            {
                                this.tStuCurrStatus[sAxis[i2]].Text = "Status of " + StrAxisNameEn[sAxis[i2]] + " axis: Project running...";
                            }

                            // The controller's unit setting picks the call. Unit 2 sends the
                            // target as a rounded integer to RunToStep, and any other unit passes
                            // the double value to RunToPosition. Convert.ToInt64 rounds halves to
                            // even, so 2.5 becomes 2.
                            if (sC3U1.GetUnit(Convert.ToInt16(sAxis[i2])) == 2)
                            {
                                sC3U1.RunToStep(Convert.ToInt16(sAxis[i2]), Convert.ToInt64(dAxisMax[i2]));
                            }
                            else
                            {
                                sC3U1.RunToPosition(Convert.ToInt16(sAxis[i2]), dAxisMax[i2]);
                            }
                        }
                        else
                        {
                            // Fresh arrays on each pass make sure only this step's axis is flagged
                            // and given values. The other five entries stay 0.
                            sMoveAxis = new Int16[6];
                            cmd_pos = new long[6];
                            lngAxisAccel = new Int64[6];
                            lngAxisDecel = new Int64[6];
                            sMoveAxis[sAxis[i2]] = 1;
                            cmd_pos[sAxis[i2]] = Convert.ToInt64(dAxisMax[i2]);
                            // The array named lngAxisAccel receives the column-3 value and
                            // lngAxisDecel receives the column-4 value, both at the step's axis
                            // index, before FixValueChange is called with mode 1.
                            lngAxisAccel[sAxis[i2]] = lngPosition[i2];
                            lngAxisDecel[sAxis[i2]] = lngAxisMaxSpeed[i2];
                            FixValueChange(sMoveAxis, cmd_pos, 1, lngAxisAccel, lngAxisDecel);
                        }

                        //轴需要等待时的延时
                        if (ShrLanguage == 0)
                        {
                            this.tStuCurrStatus[sAxis[i2]].Text = StrAxisNameCh[sAxis[i2]] + "状态：延迟等待中...";
                        }
                        else
                        {
                            this.tStuCurrStatus[sAxis[i2]].Text = "Status of " + StrAxisNameEn[sAxis[i2]] + " axis: Waiting delay...";
                        }
                        // The column-5 value is multiplied by 1000 before it reaches DelayWait, so
                        // 3 becomes 3000.
                        DelayWait(intAxisDelayTime[i2] * 1000);

                        //移动已停止
                        if (ShrLanguage == 0)
                        {
                            this.tStuCurrStatus[sAxis[i2]].Text = StrAxisNameCh[sAxis[i2]] + "状态：移动已停止   ";
                        }
                        else
                        {
                            this.tStuCurrStatus[sAxis[i2]].Text = "Status of " + StrAxisNameEn[sAxis[i2]] + " axis: Movement stopped   ";
                        }
                    }
                }                  
            }

            //运行方案结束
            ControlEnabled(true);
            // Type 1 restarts the status timer after the run, just as the stop exits do.
            if (shrSCType == 1)
            {
                Timer5B.Start();
            }
            if (ShrLanguage == 0)
            {
                MessageBox.Show("方案运行已完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);        
            }
            else
            {
                MessageBox.Show("Project running completed!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);    
            }
            // Clearing BlnAutoRun after the message makes later LimitReturnZero calls focus
            // BtnStop instead of BtnStopProject.
            BlnAutoRun = false;
        }

        /// <summary>
        /// 显示5B轴坐标，控制器状态等信息
        /// </summary>
        private void InfoShow5B(Int16 sIndex)
        {
            double dPosi = 0;

            // Every read and display update for the axis sits inside the try. An exception from
            // any call ends the update for this tick and is discarded by the empty catch.
            try
            {
                //获取当前命令位置
                LTSMC.smc_get_position_unit(_ConnectNo, Convert.ToUInt16(sIndex), ref dPosi);
                // The commanded position comes back in units and is scaled by the axis pulse
                // equivalent, then rounded to a whole count. The same value is shown on the
                // automatic page and the manual page.
                lng5BCommPos[sIndex] = Convert.ToInt64(dPosi * dbl5BPulseEquivalent[sIndex]);
                Lbl5BCommPosi[sIndex].Text = lng5BCommPos[sIndex].ToString();
                Lbl5BCommPosiManu[sIndex].Text = lng5BCommPos[sIndex].ToString();

                //获取当前编码器实际位置
                LTSMC.smc_get_encoder_unit(_ConnectNo, Convert.ToUInt16(sIndex), ref dPosi);
                // The encoder reading is scaled by the grating accuracy.
                lng5BFeedPos[sIndex] = Convert.ToInt64(dPosi * dbl5BGratingAccuracy[sIndex]);
                // The shown feedback is corrected by the linear calibration, in the direction of
                // the commanded position's sign. For a feedback of 10000 and a calibration of
                // 1000, a positive command shows 10010 and a zero or negative command shows 9990.
                // A calibration of 0 raises an exception that the catch absorbs.
                if (lng5BCommPos[sIndex] > 0)
                {
                    Lbl5BFeedPosi[sIndex].Text = (lng5BFeedPos[sIndex] + Convert.ToInt64(lng5BFeedPos[sIndex] / lng5BLinearCalibration[sIndex])).ToString();
                }
                else
                {
                    Lbl5BFeedPosi[sIndex].Text = (lng5BFeedPos[sIndex] - Convert.ToInt64(lng5BFeedPos[sIndex] / lng5BLinearCalibration[sIndex])).ToString();
                }
                

                //获取当前速度
                LTSMC.smc_read_current_speed_unit(_ConnectNo, Convert.ToUInt16(sIndex), ref dPosi);
                // The label is rewritten only when the rounded speed text changes.
                if (LblMaxSpeed[sIndex].Text != Convert.ToInt32(dPosi * dbl5BPulseEquivalent[sIndex]).ToString())
                {
                    LblMaxSpeed[sIndex].Text = Convert.ToInt32(dPosi * dbl5BPulseEquivalent[sIndex]).ToString();
                }

                //手动页面与自动页面相应信息实时对应
                Lbl5BFeedPosiManu[sIndex].Text = Lbl5BFeedPosi[sIndex].Text;
                Lbl5BMaxSpeedManu[sIndex].Text = LblMaxSpeed[sIndex].Text;

                //读取轴运行状态,停止还是运动中
                shr5BAxisMoveStatus[sIndex] = LTSMC.smc_check_done(_ConnectNo, Convert.ToUInt16(sIndex));
                //读取轴回零状态
                LTSMC.smc_get_home_result(_ConnectNo, Convert.ToUInt16(sIndex), ref shr5BRetuZeroStatus[sIndex]);
                //读取还应信号，实现回零反馈
                if ((LTSMC.smc_axis_io_status(_ConnectNo, Convert.ToUInt16(sIndex)) & 8) == 8)
                {
                    // When bit value 8 of the axis IO status is set, the axis is forced to status
                    // 0. The run handler and LimitReturnZero treat that status as busy and refuse
                    // to start.
                    shr5BAxisMoveStatus[sIndex] = 0;
                }
                //读取轴限位状态
                int5BPositiveLimit[sIndex] = LTSMC.smc_axis_io_status(_ConnectNo, Convert.ToUInt16(sIndex)) & 2u;
                int5BNegativeLimit[sIndex] = LTSMC.smc_axis_io_status(_ConnectNo, Convert.ToUInt16(sIndex)) & 4u;
                // Bit value 2 is read as the positive limit and bit value 4 as the negative limit.
                // A clear bit shows the green image, and a set bit shows red.
                if (int5BPositiveLimit[sIndex] == 0)
                {
                    Pic5BPosiLimiStatus[sIndex].Image = Resources.Green;
                }
                else
                {
                    Pic5BPosiLimiStatus[sIndex].Image = Resources.Red;
                }

                if (int5BNegativeLimit[sIndex] == 0)
                {
                    Pic5BNegaLimiStatus[sIndex].Image = Resources.Green;
                }
                else
                {
                    Pic5BNegaLimiStatus[sIndex].Image = Resources.Red;
                }

                //方案运行状态
                if (shr5BAxisMoveStatus[sIndex] == 1)
                {
                    // When smc_check_done reports 1, the status bar shows that the axis has
                    // stopped. That replaces the "running" text the run handler set.
                    if (ShrLanguage == 0)
                    {
                        this.tStuCurrStatus[sIndex].Text = StrAxisNameCh[sIndex] + "状态：移动已停止   ";
                    }
                    else
                    {
                        this.tStuCurrStatus[sIndex].Text = StrAxisNameEn[sIndex] + " status: Movement stopped   ";
                    }
                }
                 
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// 限位反找回零
        /// </summary>
        private void LimitReturnZero(Int16[] sUseAxis)
        {
            double dHomeVel_temp = 0.1; // 回零加速时间(秒)
            ushort home_dir = 0;         //设置回零方式: 0为负方向 1为正方向
            ushort home_mode = 0;          //设置回零模式,1-为回到HOME+index位置; 0-只回到HOME位置
            ushort low_level = 2;         //HOME搜索捕获触发沿设置 0上升沿有效; 1为下降沿有效 2 11 表示用限位作零点
            Int16 i;
            double pulse;

            //判断控制卡是否已运行，并确定不占线
            for (i = 0; i < 6; ++i)
            {
                // Before homing starts, each requested, configured axis is read again with
                // smc_check_done. If any of them is moving or has a pending move type, no axis is
                // homed.
                if (int5BAxisType[i] != 0)
                {
                    if (sUseAxis[i] == 1)
                    {
                        shr5BAxisMoveStatus[i] = LTSMC.smc_check_done(_ConnectNo, Convert.ToUInt16(i));
                        if (shr5BAxisMoveStatus[i] == 0 || shr5BMoveType[i] != 0)
                        {
                            if (ShrLanguage == 0)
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
            }

            // Timer5B is stopped while the homing moves are issued and restarted only after
            // Delay5B returns.
            bln5BStop = false;
            ControlEnabled(false);
            Timer5B.Stop();

            //设置回零 
            for (i = 0; i < 6; ++i)
            {
                if (int5BAxisType[i] != 0)
                {
                    if (sUseAxis[i] == 1)
                    {
                        // Speeds and the offset are kept in pulses and are converted to units by
                        // dividing by the pulse equivalent. With an equivalent of 100, pulse is
                        // 0.01 and an initial speed of 500 becomes 5.
                        pulse = 1 / dbl5BPulseEquivalent[i];
                        // 设置回零方式为低速信号回零，无限制条件
                        LTSMC.smc_set_homemode(_ConnectNo, Convert.ToUInt16(i), home_dir, 1, home_mode, 1);
                        // Sets the home position using low_level and the axis limit offset
                        // converted to units.
                        LTSMC.smc_set_home_position_unit(_ConnectNo, Convert.ToUInt16(i), low_level, lng5BLimitOffset[i] * pulse);
                        LTSMC.smc_set_home_profile_unit(_ConnectNo, Convert.ToUInt16(i), lng5BInitialSpeed[i] * pulse, lng5BMaxSpeed[i] * pulse, dHomeVel_temp, 0);
                        LTSMC.smc_home_move(_ConnectNo, Convert.ToUInt16(i));

                        //状态栏提示
                        if (ShrLanguage == 0)
                        {
                            this.tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：限位归零中...";
                        }
                        else
                        {
                            this.tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Limit zero returning...";
                        }
                        // A move type of 2 marks the axis as homing. Until BtnStopProject_Click
                        // resets it, the busy checks in the run handler and this method reject new
                        // moves.
                        shr5BMoveType[i] = 2;
                        ShrStabNumb[i] = 0;
                    }
                }
            }

            //转移焦点
            if (BlnAutoRun == false)
            {
                // Focus goes to the stop button that applies: BtnStopProject during an automatic
                // run, BtnStop otherwise.
                BtnStop.Focus();
            }
            else
            {
                BtnStopProject.Focus();
            }
            
            // Delay5B receives the axes being homed. Timer5B only resumes after it returns.
            Delay5B(10000000, sUseAxis);
            Timer5B.Start();
        }

        /// <summary>
        /// 停止方案执行
        /// </summary>
        private void BtnStopProject_Click(object sender, EventArgs e)
        {
            // Type 0 sets the flag that the run loop checks and tells the controller to stop.
            if (shrSCType == 0)
            {
                bln34Stop = true;
                sC3U1.StopRun();
            }
            else
            {
                // Clearing shr5BMoveType removes pending homing or move states, so the busy checks
                // accept the next run.
                shr5BMoveType = new Int16[6];
                bln5BStop = true;
                for (ushort i = 0; i < 6; ++i)
                {
                    // Issues smc_stop with mode 1 to all six axes, whether or not the plan uses
                    // them.
                    LTSMC.smc_stop(_ConnectNo, i, 1);
                }
                // Restarts the status timer so that InfoShow5B-driven updates resume after the
                // stop.
                Timer5B.Start();
            }
        }

        /// <summary>
        /// 判断字符串是否数字
        /// </summary>
        /// <param name="s">字符串</param>
        /// <returns></returns>
        public bool IsNumber(String s)
        {
            // Null and empty strings are never numbers.
            if (string.IsNullOrEmpty(s))
            {
                return false;
            }
            else
            {
                // Accepts an optional sign, at least one digit and an optional fraction with at
                // least one digit. "-12.5" and "+7" match, while "12.", ".5" and "1e3" do not.
                // Because .NET's $ also matches before a final newline, "12\n" matches too.
                Regex r = new Regex(@"^[-+]?[0-9]+(\.[0-9]+)?$");
                return r.IsMatch(s);
            }
        }
    }
}
