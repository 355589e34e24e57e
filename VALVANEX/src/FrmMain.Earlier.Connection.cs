/*
 * Checks a motion project before it runs, opens and sets up the link to the 5B motion controller,
 * and loads that controller's per-axis parameters into form state and labels. It also imports and
 * exports parameter files and handles small menu and change events of the main form.
 * Connect5BController uploads the controller's parameter file to str5BFilePath. Load5BParam reads
 * that file key by key and then deletes it. MnuLoadParam_Click runs download, upload and
 * Load5BParam in that order. Messages follow ShrLanguage: 0 picks the Chinese text and any other
 * value the English text.
 */
using System;
using System.IO;
using System.Windows;
using System.Text;
using System.Windows.Forms;
using Leadshine.SMC.IDE.Motion;
using System.Text.RegularExpressions;
namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Checks the project settings and table in stages and stops at the first failure, showing
        /// a message and returning -1; it returns 1 if every check passes. The stages are the total
        /// cycle count, the initial positions of configured axes, empty and non-numeric cells, and
        /// value ranges. Last comes a dry run that adds up each axis's motion over all cycles and
        /// compares it with that axis's travel limit. Only sC3U1 getters are read; nothing is sent
        /// to the controller.
        /// </summary>
        private short Check34Porject()
        {
            // One-based index of the first row with an empty required cell, or -1 while no such
            // row has been seen.
            int row = -1;
            int intRtn;
            short shr34Axis;
            // Simulated position of each axis, indexed 0 to 5 in the order X, Y, Z, R, T1, T2 used
            // by the switch below. It is seeded with the start positions and then advanced by the
            // dry run.
            double[] dblCurrentPos = new double[6];
            // Localized axis names, used only in the travel-limit messages at the end.
            string[] strAxisName = new string[6];

            // IsNumber runs first so that the Convert.ToInt32 below is never reached with
            // non-numeric text.
            if (!IsNumber(TxtTotalCycle.Text))
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("总循环次数为非数字或空白，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Total circulation times is not a figure or is null, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                    MessageBox.Show("Total circulation times must be greater than 0, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return -1;
            }
            // Filled in the active language and indexed by the same axis number as dblCurrentPos.
            if (ShrLanguage == 0)
            {
                strAxisName[0] = "X轴";
                strAxisName[1] = "Y轴";
                strAxisName[2] = "Z轴";
                strAxisName[3] = "R轴";
                strAxisName[4] = "T1轴";
                strAxisName[5] = "T2轴";
            }
            else
            {
                strAxisName[0] = "X-Axis";
                strAxisName[1] = "Y-Axis";
                strAxisName[2] = "Z-Axis";
                strAxisName[3] = "R-Axis";
                strAxisName[4] = "T1-Axis";
                strAxisName[5] = "T2-Axis";
            }
            // Only axes whose sC3U1.GetType is nonzero need an initial position; an unconfigured
            // axis may leave its combo box empty.
            for (shr34Axis = 0; shr34Axis < 6; shr34Axis++)
            {
                if (sC3U1.GetType(shr34Axis) != 0 && CboInitPos[shr34Axis].Text == "")
                {//检测初始位置是否为空值
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show(StrAxisNameCh[shr34Axis] + "的初始位置为空，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Initial position of " + StrAxisNameEn[shr34Axis] + " axis is null, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return -1;
                }
            }
            for (shr34Axis = 0; shr34Axis < GrdProject.RowCount; shr34Axis++)
            {//检测整个表格值是否为空，如果为空直接退出，如果都为空则在检测表格中的值是否为数字
                // Columns 1, 2, 4, 5 and 6 are required; column 3 is not checked here or in the
                // numeric test below. Each cell is read through Value.ToString(), so every one of
                // these cells must hold a value.
                if ((GrdProject.Rows[shr34Axis].Cells[1].Value.ToString() == "") || (GrdProject.Rows[shr34Axis].Cells[2].Value.ToString() == "") || (GrdProject.Rows[shr34Axis].Cells[4].Value.ToString() == "") || (GrdProject.Rows[shr34Axis].Cells[5].Value.ToString() == "") || (GrdProject.Rows[shr34Axis].Cells[6].Value.ToString() == ""))
                {
                    if (row == -1)
                    {
                        // Stored one-based so that row <= index holds for every later row. With
                        // the second row empty, row becomes 2, and the third row (index 2)
                        // satisfies 2 <= 2.
                        row = shr34Axis + 1;
                    }
                }
                else
                {
                    // A filled row that follows an empty one stops the check here, so a gap in the
                    // middle of the table is reported at the first filled row after it.
                    if (row != -1 && row <= shr34Axis)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("表格中有信息为空的行，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Information in table is null, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return -1;
                    }
                    // Tests columns 2, 4, 5 and 6 for numbers. The message reports j as it stands,
                    // which is the grid's zero-based column index.
                    for (int j = 2; j < 7; j++)
                    {
                        if ((j != 3) && (IsNumber(GrdProject.Rows[shr34Axis].Cells[j].Value.ToString()) == false))
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("表格中第" + (shr34Axis + 1).ToString() + "行第" + (j).ToString() + "列为非数字，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("The " + (shr34Axis + 1).ToString() + " line and " + (j).ToString() + " column in table are not figures, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            return -1;
                        }
                    }
                }
            }
            // After the loop shr34Axis equals RowCount, and row is at most RowCount, so any empty
            // row recorded above fails here, including one at the end of the table. Example: with
            // three rows and only the third empty, row is 3 and 3 <= 3.
            if (row != -1 && row <= shr34Axis)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("表格中有信息为空的行，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Information in table is null, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return -1;
            }
            // Runs only once every cell is known to be numeric. Column 4 must be above zero,
            // column 5 zero or more, and column 6 above zero, matching the speed, delay and count
            // wording of the messages.
            for (shr34Axis = 0; shr34Axis < GrdProject.RowCount; shr34Axis++)
            {//检测表格中对应的值是否合理
                if (Convert.ToInt32(GrdProject.Rows[shr34Axis].Cells[4].Value.ToString()) <= 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (shr34Axis + 1).ToString() + "行最大速度必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Max. speed in the " + (shr34Axis + 1).ToString() + " line of table must be greater than 0, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return -1;
                }
                if (Convert.ToInt32(GrdProject.Rows[shr34Axis].Cells[5].Value.ToString()) < 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (shr34Axis + 1).ToString() + "行延时必须大于等于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Delay in the " + (shr34Axis + 1).ToString() + " line of table must be ≥ 0, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return -1;
                }
                if (Convert.ToInt32(GrdProject.Rows[shr34Axis].Cells[6].Value.ToString()) <= 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("表格中第" + (shr34Axis + 1).ToString() + "行循环次数必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Total circulation times in the " + (shr34Axis + 1).ToString() + " line of table must be greater than 0, pls modify!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return -1;
                }
            }
            // Seeds the dry run. A configured axis set to the return-to-zero choice starts at 0;
            // otherwise it starts at its live value from sC3U1. Unconfigured axes stay at 0.
            for (shr34Axis = 0; shr34Axis < 6; shr34Axis++)
            {
                if (sC3U1.GetType(shr34Axis) != 0)
                {
                    // Both language forms are accepted, so the test matches whichever text the
                    // combo box shows.
                    if ((CboInitPos[shr34Axis].Text == "限  位  归  零") || (CboInitPos[shr34Axis].Text == "Return to Zero"))
                    {
                        dblCurrentPos[shr34Axis] = 0;
                    }
                    else
                    {
                        // GetUnit 2 selects step counts. The limit check later converts travel
                        // into steps for the same case, so both sides use the same unit.
                        if (sC3U1.GetUnit(shr34Axis) == 2)
                        {
                            dblCurrentPos[shr34Axis] = sC3U1.GetCurrentStep(shr34Axis);
                        }
                        else
                        {
                            dblCurrentPos[shr34Axis] = sC3U1.GetCurrentPosition(shr34Axis);
                        }
                    }
                }
            }
            // Holds the axis index chosen by the switch below; every getter and message in the
            // limit check reuses it.
            intRtn = -1;
            // Runs the whole table TotalCycle times so that the position is checked after each row
            // of each cycle. Example: start 100 and one row with step 50 and count 3, run for two
            // cycles, gives 250 after the first cycle and 400 after the second, and each is
            // compared with the limit.
            for (int cycle = 0; cycle < Convert.ToInt64(TxtTotalCycle.Text); cycle++)
            {
                for (shr34Axis = 0; shr34Axis < GrdProject.RowCount; shr34Axis++)
                {
                    // Column 1 holds the axis name in either language. The matching case sets the
                    // axis index and adds the step (column 2) times the repeat count (column 6) to
                    // that axis.
                    switch (GrdProject.Rows[shr34Axis].Cells[1].Value.ToString())
                    {
                        case "X轴":
                        case "X-Axis":
                            intRtn = 0;
                            dblCurrentPos[0] += Convert.ToDouble(GrdProject.Rows[shr34Axis].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[shr34Axis].Cells[6].Value);
                            break;
                        case "Y轴":
                        case "Y-Axis":
                            intRtn = 1;
                            dblCurrentPos[1] += Convert.ToDouble(GrdProject.Rows[shr34Axis].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[shr34Axis].Cells[6].Value);
                            break;
                        case "Z轴":
                        case "Z-Axis":
                            intRtn = 2;
                            dblCurrentPos[2] += Convert.ToDouble(GrdProject.Rows[shr34Axis].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[shr34Axis].Cells[6].Value);
                            break;
                        case "R轴":
                        case "R-Axis":
                            intRtn = 3;
                            dblCurrentPos[3] += Convert.ToDouble(GrdProject.Rows[shr34Axis].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[shr34Axis].Cells[6].Value);
                            break;
                        case "T1轴":
                        case "T1-Axis":
                            intRtn = 4;
                            dblCurrentPos[4] += Convert.ToDouble(GrdProject.Rows[shr34Axis].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[shr34Axis].Cells[6].Value);
                            break;
                        case "T2轴":
                        case "T2-Axis":
                            intRtn = 5;
                            dblCurrentPos[5] += Convert.ToDouble(GrdProject.Rows[shr34Axis].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[shr34Axis].Cells[6].Value);
                            break;
                        default:
                            break;
                    }
                    // A row that names an axis whose type is 0 fails here, even when the rest of
                    // the table is valid.
                    if (sC3U1.GetType(Convert.ToInt16(intRtn)) == 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show(StrAxisNameCh[intRtn] + "的参数未设置，请修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Parameters of " + StrAxisNameEn[intRtn] + " axis not set, pls modify!", "Prompt", MessageBoxButtons.OK);
                        }
                        return -1;
                    }
                    // Types 1 and 4, and type 3 with a zero offset, use the plain travel as the
                    // limit; type 3 with a nonzero offset is handled in the next branch. Other
                    // types get no limit check. Only the upper bound is compared, so a position
                    // that goes negative passes.
                    if (((sC3U1.GetType(Convert.ToInt16(intRtn)) == 1) || (sC3U1.GetType(Convert.ToInt16(intRtn)) == 4)) ||
                        ((sC3U1.GetType(Convert.ToInt16(intRtn)) == 3) && (sC3U1.GetZeroOffset(Convert.ToInt16(intRtn)) == 0)))
                    {
                        if (sC3U1.GetUnit(Convert.ToInt16(intRtn)) == 2)
                        {
                            // With GetUnit 2 the position is in steps, so travel is divided by the
                            // pulse equivalent. For example, travel 10000 with pulse equivalent
                            // 0.5 gives a limit of 20000 steps.
                            if (dblCurrentPos[intRtn] > (sC3U1.GetTravel(Convert.ToInt16(intRtn)) / sC3U1.GetPulseEquivalent(Convert.ToInt16(intRtn))))
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show(strAxisName[intRtn] + "的最终运动位置超过最大行程，请修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Final motion position of Axis " + strAxisName[intRtn] + " exceeds max. stroke, pls modify!", "Prompt", MessageBoxButtons.OK);
                                }
                                return -1;
                            }
                        }
                        else
                        {
                            if (dblCurrentPos[intRtn] > (sC3U1.GetTravel(Convert.ToInt16(intRtn))))
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show(strAxisName[intRtn] + "的最终运动位置超过最大行程，请修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Final motion position of Axis " + strAxisName[intRtn] + " exceeds max. stroke, pls modify!", "Prompt", MessageBoxButtons.OK);
                                }
                                return -1;
                            }
                        }
                    }
                    else if ((sC3U1.GetType(Convert.ToInt16(intRtn)) == 3) && (sC3U1.GetZeroOffset(Convert.ToInt16(intRtn)) != 0))
                    {
                        // Type 3 with a nonzero offset. In step units the offset is added to the
                        // converted travel: offset 100, travel 10000 and pulse equivalent 0.5 give
                        // 20100.
                        if (sC3U1.GetUnit(Convert.ToInt16(intRtn)) == 2)
                        {
                            if (dblCurrentPos[intRtn] > (sC3U1.GetZeroOffset(Convert.ToInt16(intRtn)) + sC3U1.GetTravel(Convert.ToInt16(intRtn)) / sC3U1.GetPulseEquivalent(Convert.ToInt16(intRtn))))
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show(strAxisName[intRtn] + "的最终运动位置超过最大行程，请修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Final motion position of Axis " + strAxisName[intRtn] + " exceeds max. stroke, pls modify!", "Prompt", MessageBoxButtons.OK);
                                }
                                return -1;
                            }
                        }
                        else
                        {
                            // Outside step units the offset is not added, so this limit equals the
                            // one in the first branch.
                            if (dblCurrentPos[intRtn] > (sC3U1.GetTravel(Convert.ToInt16(intRtn))))
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show(strAxisName[intRtn] + "的最终运动位置超过最大行程，请修改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Final motion position of Axis " + strAxisName[intRtn] + " exceeds max. stroke, pls modify!", "Prompt", MessageBoxButtons.OK);
                                }
                                return -1;
                            }
                        }
                    }
                }
            }
            // Reached only when every row of every cycle stayed within its axis limit.
            return 1;
        }
        #region 5B
        /// <summary>
        /// Opens the link to the 5B controller by Ethernet (mode 2), RS-232 (mode 1) or RS-485 (any
        /// other mode). On success it saves the mode and port to the connect ini file, sets up the
        /// six axes, uploads the parameter file, reads back the controller's IP address and starts
        /// Timer5B. A failed init or any exception shows the not-found message instead of throwing.
        /// </summary>
        public void Connect5BController(short  sConnMode, short s232Port, short s485Port)
        {//连接5B运动控制器
            int intRtn;
            // Receives the IP address from smc_get_ipaddr as ASCII bytes; 15 bytes is the length
            // of the longest dotted IPv4 address.
            byte[] btyIpAddr = new byte[15];
            try
            {
                // Any open link on _ConnectNo is closed and the flag cleared first, so a failed
                // reconnect leaves the form disconnected rather than holding the old link.
                if (bln5BConnect == true)
                {
                    LTSMC.smc_board_close((ushort)_ConnectNo);
                }
                bln5BConnect = false;
                // Mode 2 passes the stored str5BIPAddress, which is overwritten below on success
                // with the address read back from the controller.
                if (sConnMode == 2)//以太网模式
                {
                    intRtn = LTSMC.smc_board_init((ushort)_ConnectNo, 2, str5BIPAddress, 0);
                    if (intRtn != 0)
                    {
                        // If the first Ethernet init returns nonzero, one more attempt is made,
                        // and only the second result decides success.
                        intRtn = LTSMC.smc_board_init((ushort)_ConnectNo, 2, str5BIPAddress, 0);//连接运动控制器
                    }
                }
                else if (sConnMode == 1)//232模式
                {
                    // The port name is built from the number, so s232Port 3 gives COM3. RS-232
                    // runs at 115200 baud; the RS-485 branch below runs at 9600.
                    intRtn = LTSMC.smc_board_init((ushort)_ConnectNo, 1, ("COM" + s232Port.ToString()), 115200);
                }
                else
                {
                    intRtn = LTSMC.smc_board_init((ushort)_ConnectNo, 1, ("COM" + s485Port.ToString()), 9600);
                }
                // smc_board_init returns 0 on success. Any other value falls through to the
                // not-found message and leaves bln5BConnect false.
                if (intRtn == 0)
                {
                    bln5BConnect = true;
                    shr5BConnMode = sConnMode;
                    // Only the port of the mode in use is saved. Ethernet saves just the mode, and
                    // a mode outside 1, 2 and 3 connects on the 485 port without saving it.
                    if (sConnMode == 1)
                    {
                        shr232Port5B = s232Port;
                        Program.WritePrivateProfileString("Connect", "232Port5B", s232Port.ToString(), strConnectFilePath);
                    }
                    else if (sConnMode == 3)
                    {
                        shr485Port5B = s485Port;
                        Program.WritePrivateProfileString("Connect", "485Port5B", s485Port.ToString(), strConnectFilePath);
                    }
                    // The mode is saved on every successful connection, after any port value.
                    Program.WritePrivateProfileString("Connect",  "Mode5B",  sConnMode.ToString(), strConnectFilePath);

                    // Applies the same emergency-stop, encoder input, pulse output, equivalent and
                    // limit-home settings to each of axes 0 to 5.
                    for (ushort i = 0; i < 6; i++)
                    {
                        LTSMC.smc_set_emg_mode((ushort)_ConnectNo, i, 1, 0);//设置急停信号
                        LTSMC.smc_set_counter_inmode((ushort)_ConnectNo, i, 3);//设置编码器反馈模式
                        LTSMC.smc_set_pulse_outmode((ushort)_ConnectNo, i, 2);//设置脉冲输出模式
                        LTSMC.smc_set_equiv((ushort)_ConnectNo, i, 1);//设置脉冲当量为1
                        LTSMC.smc_set_el_home((ushort)_ConnectNo, i, 2);
                    }
                    // The copy uploaded to str5BFilePath is the file Load5BParam reads and
                    // deletes. The return value is overwritten without being read; success is
                    // judged by whether the file exists.
                    intRtn = LTSMC.smc_upload_file((ushort)_ConnectNo, str5BFilePath, btyParamFileName, 1);
                    // A missing file sets BlnAdmi false and shows the administrator prompt, but
                    // the connection stays marked open.
                    if (File.Exists(str5BFilePath) == false)
                    {//上传文件失败，非管理员模式运行
                        BlnAdmi = false;
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("请用管理员模式运行该软件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Run the software with administrator mode!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        BlnAdmi = true;
                    }//当前软件运行于管理员模式
                    //获取运动控制器IP地址
                    LTSMC.smc_get_ipaddr((ushort)_ConnectNo, btyIpAddr);
                    // Decodes the buffer as ASCII, then cuts it at the first NUL so that only the
                    // address text remains.
                    ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                    str5BIPAddress = asciiEncoding.GetString(btyIpAddr);
                    // The cut is made only when the first NUL comes after position 0.
                    if (str5BIPAddress.IndexOf("\0") > 0)
                    {
                        str5BIPAddress = str5BIPAddress.Substring(0, str5BIPAddress.IndexOf("\0"));
                    }
                    // Timer5B is started only on this success path.
                    Timer5B.Start();    //启动动作状态检测定时器
                }
                else
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("没有发现运动控制器!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Motion controller not found!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception)
            {
                // An exception from any step ends here with the same not-found message, including
                // steps after a successful init. bln5BConnect keeps whatever value it had when the
                // exception was thrown.
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("没有发现运动控制器!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Motion controller not found!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion
        /// <summary>
        /// Reads each axis's section from the uploaded parameter file at str5BFilePath and stores
        /// its type and numeric settings in the 5B arrays. It enables or disables that axis's
        /// controls, sets unit labels and rebuilds the axis combo box. It then restores the
        /// previous selection and deletes the file. The file must already exist, as written by
        /// smc_upload_file in Connect5BController or MnuLoadParam_Click.
        /// </summary>
        public void Load5BParam()
        {
            string strSection = "";
            string temp = "";
            try
            {
                ushort i;
                string strType;
                // The current choice is remembered only while the combo box is visible; otherwise
                // temp stays empty and no selection is restored.
                if (cboUseAxis.Visible == true)
                {
                    temp = cboUseAxis.Text;
                }
                // The items are rebuilt from scratch, so axes whose type became 0 drop out of the
                // list.
                cboUseAxis.Items.Clear();
                for (i = 0; i < 6; i++)
                {
                    // Maps axis indexes 0 to 5 onto the ini sections XAxis through T2Axis.
                    switch (i)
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
                        default:
                            break;
                    }
                    // ContentValue reads the key from this axis's section of the same file that
                    // all the later keys come from.
                    strType = ContentValue(strSection, "Type", str5BFilePath);
                    // An empty Type value keeps the type already held for this axis instead of
                    // resetting it to 0.
                    if (strType != "")
                    {
                        int5BAxisType[i] = Convert.ToInt32(strType);
                    }
                    // Type 0 disables the axis's check box and initial-position combo, hides its
                    // status item and leaves it out of cboUseAxis.
                    if (int5BAxisType[i] == 0)
                    {
                        ChkAxis[i].Enabled = false;
                        CboInitPos[i].Enabled = false;
                        tStuCurrStatus[i].Visible = false;
                    }
                    else
                    {
                        ChkAxis[i].Enabled = true;
                        CboInitPos[i].Enabled = true;
                        tStuCurrStatus[i].Visible = true;
                        if (ShrLanguage == 0)
                        {
                            cboUseAxis.Items.Add(StrAxisNameCh[i]);
                        }
                        else
                        {
                            cboUseAxis.Items.Add(StrAxisNameEn[i]);
                        }
                    }

                    // Type 1 gets μm labels, and types 2 and 3 get s labels. Type 0 blanks the six
                    // position and speed labels but leaves LblFixValueUnit and LblRunToValueUnit
                    // as they were. Any other type leaves every label unchanged.
                    switch (int5BAxisType[i])
                    {
                        case 0://未设置
                            Lbl5BCommPosiUnit[i].Text = "";
                            Lbl5BFeedPosiUnit[i].Text = "";
                            Lbl5BMaxSpeedUnit[i].Text = "";
                            Lbl5BCommPosiUnitManu[i].Text = "";
                            Lbl5BFeedPosiUnitManu[i].Text = "";
                            Lbl5BMaxSpeedUnitManu[i].Text = "";
                            break;
                        case 1://长度坐标（μm）
                            Lbl5BCommPosiUnit[i].Text = "μm";
                            Lbl5BFeedPosiUnit[i].Text = "μm";
                            Lbl5BMaxSpeedUnit[i].Text = "μm/s";
                            Lbl5BCommPosiUnitManu[i].Text = "μm";
                            Lbl5BFeedPosiUnitManu[i].Text = "μm";
                            Lbl5BMaxSpeedUnitManu[i].Text = "μm/s";
                            LblFixValueUnit[i].Text = "μm";
                            LblRunToValueUnit[i].Text = "μm";
                            break;
                        case 2:
                        case 3://角坐标（s）
                            Lbl5BCommPosiUnit[i].Text = "s";
                            Lbl5BFeedPosiUnit[i].Text = "s";
                            Lbl5BMaxSpeedUnit[i].Text = "s/s";
                            Lbl5BCommPosiUnitManu[i].Text = "s";
                            Lbl5BFeedPosiUnitManu[i].Text = "s";
                            Lbl5BMaxSpeedUnitManu[i].Text = "s/s";
                            LblFixValueUnit[i].Text = "s";
                            LblRunToValueUnit[i].Text = "s";
                            break;
                        default:
                            break;
                    }

                    // Convert throws if a key is missing or not a number. The catch then shows an
                    // error and skips the rest, including the File.Delete, and leaves the later axes unread.
                    lng5BGratingOffset[i] = Convert.ToInt64(ContentValue(strSection, "GratingOffset", str5BFilePath));
                    lng5BLimitOffset[i] = Convert.ToInt64(ContentValue(strSection, "LimitOffset", str5BFilePath));
                    lng5BInitialSpeed[i] = Convert.ToInt64(ContentValue(strSection, "InitialSpeed", str5BFilePath));
                    lng5BMaxSpeed[i] = Convert.ToInt64(ContentValue(strSection, "MaxSpeed", str5BFilePath));
                    lng5BTotalTravel[i] = Convert.ToInt64(ContentValue(strSection, "TotalTravel", str5BFilePath));

                    dbl5BGratingAccuracy[i] = Convert.ToDouble(ContentValue(strSection, "GratingAccuracy", str5BFilePath));
                    dbl5BPulseEquivalent[i] = Convert.ToDouble(ContentValue(strSection, "PulseEquivalent", str5BFilePath));
                    lng5BLinearCalibration[i] = Convert.ToInt64(ContentValue(strSection, "LinearCalibration", str5BFilePath));
                    shr5BGratingRuler[i] = Convert.ToInt16(ContentValue(strSection, "GratingRuler", str5BFilePath));
                }
                // Restores the remembered axis by matching its name in either language and writing
                // it back in the current language, so a language switch keeps the same axis
                // selected.
                if (temp != "")
                {
                    switch (temp)
                    {
                        case "X轴" :
                        case "X-Axis":
                            if (ShrLanguage == 0)
                            {
                                cboUseAxis.Text = "X轴";
                            }
                            else
                            {
                                cboUseAxis.Text = "X-Axis";
                            }
                            break;
                        case "Y轴" :
                        case "Y-Axis":
                            if (ShrLanguage == 0)
                            {
                                cboUseAxis.Text = "Y轴";
                            }
                            else
                            {
                                cboUseAxis.Text = "Y-Axis";
                            }
                            break;
                        case "Z轴" :
                        case "Z-Axis":
                            if (ShrLanguage == 0)
                            {
                                cboUseAxis.Text = "Z轴";
                            }
                            else
                            {
                                cboUseAxis.Text = "Z-Axis";
                            }
                            break;
                        case "R轴" :
                        case "R-Axis":
                            if (ShrLanguage == 0)
                            {
                                cboUseAxis.Text = "R轴";
                            }
                            else
                            {
                                cboUseAxis.Text = "R-Axis";
                            }
                            break;
                        case "T1轴" :
                        case "T1-Axis":
                            if (ShrLanguage == 0)
                            {
                                cboUseAxis.Text = "T1轴";
                            }
                            else
                            {
                                cboUseAxis.Text = "T1-Axis";
                            }
                            break;
                        case "T2轴" :
                        case "T2-Axis":
                            if (ShrLanguage == 0)
                            {
                                cboUseAxis.Text = "T2轴";
                            }
                            else
                            {
                                cboUseAxis.Text = "T2-Axis";
                            }
                            break;
                        default:
                            // An unrecognized name selects the first item, if the list has any.
                            if (cboUseAxis.Items.Count > 0)
                            {
                                cboUseAxis.SelectedIndex = 0;
                            }
                            break;
                    }
                }
                // After this method returns, MnuLoadParam_Click checks whether the file is gone to
                // decide whether to show its completion message.
                File.Delete(str5BFilePath);
            }
            catch (Exception)
            {
                // The failure message is the only signal. The method returns normally, keeping the
                // earlier axes and any keys already read for the failing axis.
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("参数读取失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Failed to read parameters!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Exports the controller's parameter file straight to the path the user picks. It works
        /// only while bln5BConnect is true; when disconnected, the dialog is never shown.
        /// </summary>
        private void MnuSaveParam_Click(object sender, EventArgs e)
        {//导出参数
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.RestoreDirectory = true;
            if (ShrLanguage == 0)
            {
                saveFileDialog.Title = "保存为:";
                saveFileDialog.Filter = "参数文件(*.ini)|*.ini";
            }
            else
            {
                saveFileDialog.Title = "Saved as:";
                saveFileDialog.Filter = "Parameter file(*.ini)|*.ini";
            }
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
            }
            else if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
            {
                // Reads the controller file named by btyParamFileName, the same one uploaded at
                // connect time.
                LTSMC.smc_upload_file((ushort)_ConnectNo, saveFileDialog.FileName, btyParamFileName, 1);
            }
        }
        /// <summary>
        /// Imports a parameter file into the controller after a connection check and a Yes/No
        /// confirmation. It then uploads the parameters again, reloads the form state through
        /// Load5BParam and refreshes the parameter window if it is open. The completion message
        /// appears only if Load5BParam got through the whole file.
        /// </summary>
        private void MnuLoadParam_Click(object sender, EventArgs e)
        {//导入参数
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            if (ShrLanguage == 0)
            {
                openFileDialog.Filter = "参数文件(*.ini)|*.ini";
                openFileDialog.Title = "打开文件";
            }
            else
            {
                openFileDialog.Filter = "Parameter file(*.ini)|*.ini";
                openFileDialog.Title = "Open file";
            }
            // A disconnected state returns before the confirmation is asked.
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
            DialogResult result;
            // The confirmation comes before the file dialog, so answering No skips file selection
            // entirely.
            if (ShrLanguage == 0)
            {
                result = MessageBox.Show("导入后将覆盖原有参数信息，确定要导入系统参数吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                result = MessageBox.Show("Original parameter info will be covered after importing, are you sure to import system parameters?", "Prompt", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // Short-circuit order matters: the file dialog opens only after Yes, and a cancelled
            // dialog or an empty name ends the handler without a message.
            if ((result == DialogResult.Yes) && (openFileDialog.ShowDialog() == DialogResult.OK) && (openFileDialog.FileName != ""))
            {
                // A nonzero return from the download stops here, before any local file or form
                // state is touched.
                int intRtn = LTSMC.smc_download_file((ushort)_ConnectNo, openFileDialog.FileName, btyParamFileName, 1);
                if (intRtn != 0)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("参数导入失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Para. import failed!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                // Uploading again writes the controller's current parameters to str5BFilePath, so
                // Load5BParam reads what the controller now holds rather than the picked file.
                LTSMC.smc_upload_file((ushort)_ConnectNo, str5BFilePath, btyParamFileName, 1);
                Load5BParam();
                // Load5BParam deletes the file only after reading every key, so its absence is
                // taken as a complete load. A file still present means Load5BParam stopped early
                // and has already shown its failure message.
                bool blnLoaded = !File.Exists(str5BFilePath);
                // Removes the leftover copy in the failed case; File.Delete does nothing when the
                // file is already gone.
                File.Delete(str5BFilePath);
                // The parameter window is refreshed even when loading failed, so it shows whatever
                // Load5BParam managed to store.
                if (frm5BParamShow)
                {
                    frm5BParam.RefreshParam();
                }
                if (!blnLoaded)
                {
                    return;
                }
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("参数导入完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Para. import completed!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Reuses the existing FrmConnect when frmConnectShow is true and creates a new one
        /// otherwise. ShowDialog blocks until the window closes.
        /// </summary>
        private void MnuConnect_Click(object sender, EventArgs e)
        {
            if (!frmConnectShow)
            {
                frmConnect = new FrmConnect(this);
            }
            frmConnect.ShowDialog();
        }
        /// <summary>
        /// Same reuse rule as the connect menu, for the about window.
        /// </summary>
        private void MnuAbout_Click(object sender, EventArgs e)
        {
            if (!frmAboutShow)
            {
                frmAbout = new FrmAbout(this);
            }
            frmAbout.ShowDialog();
        }
        /// <summary>
        /// Any change to an initial position marks the project of the active series as unsaved:
        /// shrSCType 0 clears Bln34SaveFlag, and any other value clears Bln5BSaveFlag.
        /// </summary>
        private void CboInitPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shrSCType == 0)
            {//34系列步进电机
                Bln34SaveFlag = false;
            }
            else
            {//5B系列步进电机
                Bln5BSaveFlag = false;
            }
        }
        /// <summary>
        /// Same rule as the initial-position handler, for edits to the total cycle count.
        /// </summary>
        private void TxtTotalCycle_TextChanged(object sender, EventArgs e)
        {
            if (shrSCType == 0)
            {//34系列步进电机
                Bln34SaveFlag = false;
            }
            else
            {//5B系列步进电机
                Bln5BSaveFlag = false;
            }
        }
        /// <summary>
        /// Same rule again, for any grid cell edit.
        /// </summary>
        private void GrdProject_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (shrSCType == 0)
            {//34系列步进电机
                Bln34SaveFlag = false;
            }
            else
            {//5B系列步进电机
                Bln5BSaveFlag = false;
            }
        }
        /// <summary>
        /// Enables or disables the axis check boxes, motion buttons, table editing buttons, project
        /// buttons and the language menu as one group. The loop covers all six ChkAxis boxes
        /// whatever their type, so passing true also enables boxes that Load5BParam disabled for
        /// type 0.
        /// </summary>
        private void ControlEnabled(bool bEnabled)
        {
            for (short i = 0; i < 6; i++)
            {
                ChkAxis[i].Enabled = bEnabled;
            }
            ChkMoveTogether.Enabled = bEnabled;
            BtnRun.Enabled = bEnabled;
            BtnFreeDecrease.Enabled = bEnabled;
            BtnFreeIncrease.Enabled = bEnabled;
            BtnFixAdd.Enabled = bEnabled;
            BtnFixSub.Enabled = bEnabled;
            BtnRun.Enabled = bEnabled;
            BtnLimitReturnZero.Enabled = bEnabled;
            BtnGratingReturnZero.Enabled = bEnabled;
            BtnAdd.Enabled = bEnabled;
            BtnInsert.Enabled = bEnabled;
            BtnDelete.Enabled = bEnabled;
            BtnNewProject.Enabled = bEnabled;
            BtnOpenProject.Enabled = bEnabled;
            BtnSaveProject.Enabled = bEnabled;
            BtnRunProject.Enabled = bEnabled;
            MnuLanguage.Enabled= bEnabled; 
        }
        /// <summary>
        /// Keeps only the digits of s and reads them as one number, so signs, decimal points and
        /// separators are dropped.
        /// </summary>
        private long StringToLong(string s)
        {//将字符串内的数字进行提取并转换为long

            string cNumber;
            // Example: "A1-2b3" becomes "123" and returns 123, "-5" returns 5, and "1.5" returns
            // 15. Digits worth more than the Int64 maximum make Convert.ToInt64 throw
            // OverflowException, and a null s makes Regex.Replace throw ArgumentNullException.
            cNumber = Regex.Replace(s, "[^0-9]+", "");
            if (cNumber != "")
            {
                return Convert.ToInt64(cNumber);
            }
            else
            {
                // Text that contains no digit returns 9999.
                return 9999;
            }
        }
    }
}
