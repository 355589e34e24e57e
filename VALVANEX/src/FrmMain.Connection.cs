/*
 * Checks a motion project table before it is run or saved, connects to the controller reached
 * through the LTSMC library (called 5B here), loads that controller's per-axis parameters into the
 * form, and switches the form's controls on or off. Check34orSPProject validates the total cycle
 * count, the initial positions and every table row, then replays all moves to check each axis
 * against its travel limits. It reads axis data from sC3U1 when ShrSCType is 0 and from SPU1
 * otherwise. Connect5BController opens the link, sets up the six axes and uploads a parameter file
 * to str5BFilePath, which Load5BParam reads into the per-axis arrays and labels and then deletes.
 * Throughout, ShrLanguage 0 selects the Chinese message or label text and any other value the
 * English one.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using Leadshine.SMC.IDE.Motion;
using SC10Us;
using SC3Us;
using SPUs;

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Returns -1 after showing a message for the first problem found, or 1 when every check
        /// passes. The checks run in a fixed order: total cycle count, initial positions, blank
        /// rows, numeric cells, value ranges, and finally a replay of every move against each
        /// axis's limits. Each stage relies on the ones before it, so the later Convert calls only
        /// see text that has already passed IsNumber. Example: a total cycle of 0 fails at the
        /// second check and the table is never read.
        /// </summary>
        private short Check34orSPProject()
        {
            // Holds -1 until a row with a blank required cell is found, and then that row's
            // 1-based number. The replay later reuses it as its cycle counter.
            int row = -1;
            short shrAxis;
            // Holds the simulated position of each of the six axes. Each starts from the
            // controller's reading or from 0 and is then advanced row by row during the replay.
            double[] dblCurrentPos = new double[6];
            string[] strAxisName = new string[6];
            // Receives SPU1.GetPosition's output through ref, before it is copied into
            // dblCurrentPos.
            long lngPosition = 0L;
            // The IsNumber test comes first, so Convert.ToInt32 in the else-if branch only runs on
            // text that passed it.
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
            else if (Convert.ToInt32(TxtTotalCycle.Text) <= 0)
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
            else
            {
                // strAxisName holds the axis names used in the limit messages, in the current language,
                // indexed 0 to 5 as X, Y, Z, R, T1, T2.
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
                short i;
                // An axis whose type on the active driver is nonzero must have an initial position
                // chosen. Axes of type 0 are skipped, and the first empty choice ends the check.
                for (i = 0; i < 6; i++)
                {
                    if (ShrSCType == 0 && sC3U1.GetType(i) != 0 && CboInitPos[i].Text == "")
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show(StrAxisNameCh[i] + "的初始位置为空，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Initial position of " + StrAxisNameEn[i] + " axis is null, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return -1;
                    }
                    if (ShrSCType != 0 && SPU1.GetType(i) != 0 && CboInitPos[i].Text == "")
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show(StrAxisNameCh[i] + "的初始位置为空，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Initial position of " + StrAxisNameEn[i] + " axis is null, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return -1;
                    }
                }
                // Columns 1, 2, 4, 5, 6 and 9 must be filled; row keeps the 1-based index of the
                // first row that has a blank.
                for (i = 0; i < GrdProject.RowCount; i++)
                {
                    if (GrdProject.Rows[i].Cells[1].Value.ToString() == "" || GrdProject.Rows[i].Cells[2].Value.ToString() == "" || GrdProject.Rows[i].Cells[4].Value.ToString() == "" || GrdProject.Rows[i].Cells[5].Value.ToString() == "" || GrdProject.Rows[i].Cells[6].Value.ToString() == "" || GrdProject.Rows[i].Cells[9].Value.ToString() == "")
                    {
                        if (row == -1)
                        {
                            row = i + 1;
                        }
                    }
                    else
                    {
                        // The first complete row after a blank row fails immediately, since row
                        // (blank index + 1) is then at most i.
                        if (row != -1 && row <= i)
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
                        for (int j = 2; j < 7; j++)
                        {
                            if (j != 3 && !IsNumber(GrdProject.Rows[i].Cells[j].Value.ToString()))
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show("表格中第" + (i + 1).ToString() + "行第" + j.ToString() + "列为非数字，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("The " + (i + 1).ToString() + " line and " + j.ToString() + " column in table are not figures, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                return -1;
                            }
                        }
                    }
                }
                // After the loop i equals RowCount, and row is at most RowCount whenever it was
                // set. So any blank row at all fails here, including trailing blank rows.
                if (row != -1 && row <= i)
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
                // These range checks run only once every row has passed the blank and numeric
                // checks. Column 4 (max speed) and column 6 (repeat count) must be integers above
                // 0. Column 5 (delay) is converted as a float, so it may be fractional but not
                // negative.
                for (i = 0; i < GrdProject.RowCount; i++)
                {
                    if (Convert.ToInt32(GrdProject.Rows[i].Cells[4].Value.ToString()) <= 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("表格中第" + (i + 1).ToString() + "行最大速度必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Max. speed in the " + (i + 1).ToString() + " line of table must be greater than 0, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return -1;
                    }
                    if (Convert.ToSingle(GrdProject.Rows[i].Cells[5].Value.ToString()) < 0f)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("表格中第" + (i + 1).ToString() + "行延时必须大于等于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Delay in the " + (i + 1).ToString() + " line of table must be ≥ 0, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return -1;
                    }
                    if (Convert.ToInt32(GrdProject.Rows[i].Cells[6].Value.ToString()) <= 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("表格中第" + (i + 1).ToString() + "行循环次数必须大于零，请修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Total circulation times in the " + (i + 1).ToString() + " line of table must be greater than 0, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return -1;
                    }
                }
                // Seeds each axis's simulated start. If the return-to-zero choice is selected in
                // either language, the axis starts at 0. Otherwise it starts at the controller's
                // present reading. For sC3U1 with unit 2 that reading is the step count, matching
                // the unit-2 limit checks below, which divide travel by the pulse equivalent. Axes
                // of type 0 keep the array's initial 0.
                for (i = 0; i < 6; i++)
                {
                    if (ShrSCType == 0)
                    {
                        if (sC3U1.GetType(i) != 0)
                        {
                            if (CboInitPos[i].Text == "限  位  归  零" || CboInitPos[i].Text == "Return to Zero")
                            {
                                dblCurrentPos[i] = 0.0;
                            }
                            else if (sC3U1.GetUnit(i) == 2)
                            {
                                dblCurrentPos[i] = sC3U1.GetCurrentStep(i);
                            }
                            else
                            {
                                dblCurrentPos[i] = sC3U1.GetCurrentPosition(i);
                            }
                        }
                    }
                    else if (SPU1.GetType(i) != 0)
                    {
                        if (CboInitPos[i].Text == "限  位  归  零" || CboInitPos[i].Text == "Return to Zero")
                        {
                            dblCurrentPos[i] = 0.0;
                        }
                        else
                        {
                            SPU1.GetPosition(i, ref lngPosition);
                            dblCurrentPos[i] = lngPosition;
                        }
                    }
                }
                // shrAxis starts at -1 and is only set when a row's axis name matches one of the
                // cases.
                shrAxis = -1;
                row = 0;
                // The sequence is replayed once per total cycle, so the accumulated positions
                // cover the whole run. row is reused here as the cycle counter after its blank-row
                // role has ended.
                while (row < Convert.ToInt64(TxtTotalCycle.Text))
                {
                    for (i = 0; i < GrdProject.RowCount; i++)
                    {
                        // An axis name that matches no case leaves shrAxis unchanged, so the checks
                        // below use the axis from the previous row.
                        switch (GrdProject.Rows[i].Cells[1].Value.ToString())
                        {
                            case "X轴":
                            case "X-Axis":
                                shrAxis = 0;
                                // Each row moves its axis by column 2 times column 6, a step
                                // repeated its count. Example: X starts at 100, and a row with
                                // step 50 and count 4 takes it to 300. With a total cycle of 2,
                                // the second pass takes it to 500.
                                dblCurrentPos[0] = dblCurrentPos[0] + Convert.ToDouble(GrdProject.Rows[i].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[i].Cells[6].Value);
                                break;
                            case "Y轴":
                            case "Y-Axis":
                                shrAxis = 1;
                                dblCurrentPos[1] = dblCurrentPos[1] + Convert.ToDouble(GrdProject.Rows[i].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[i].Cells[6].Value);
                                break;
                            case "Z轴":
                            case "Z-Axis":
                                shrAxis = 2;
                                dblCurrentPos[2] = dblCurrentPos[2] + Convert.ToDouble(GrdProject.Rows[i].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[i].Cells[6].Value);
                                break;
                            case "R轴":
                            case "R-Axis":
                                shrAxis = 3;
                                dblCurrentPos[3] = dblCurrentPos[3] + Convert.ToDouble(GrdProject.Rows[i].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[i].Cells[6].Value);
                                break;
                            case "T1轴":
                            case "T1-Axis":
                                shrAxis = 4;
                                dblCurrentPos[4] = dblCurrentPos[4] + Convert.ToDouble(GrdProject.Rows[i].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[i].Cells[6].Value);
                                break;
                            case "T2轴":
                            case "T2-Axis":
                                shrAxis = 5;
                                dblCurrentPos[5] = dblCurrentPos[5] + Convert.ToDouble(GrdProject.Rows[i].Cells[2].Value) * Convert.ToInt64(GrdProject.Rows[i].Cells[6].Value);
                                break;
                        }
                        // Limits are checked after every row, not only at the end. A row that
                        // takes an axis out of range fails even if later rows bring it back.
                        if (ShrSCType == 0)
                        {
                            // A row that names an axis of type 0 fails here, before any limit is
                            // read for that axis.
                            if (sC3U1.GetType(shrAxis) == 0)
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show(StrAxisNameCh[shrAxis] + "的参数未设置，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Parameters of " + StrAxisNameEn[shrAxis] + " axis not set, pls modify.", "Prompt", MessageBoxButtons.OK);
                                }
                                return -1;
                            }
                            // Type 4, or type 1 or 3 with a zero offset of 0, must stay between 0
                            // and the travel. With unit 2 the upper bound is travel divided by
                            // pulse equivalent. Example: a travel of 10000 and an equivalent of
                            // 0.5 allow positions up to 20000.
                            if (sC3U1.GetType(shrAxis) == 4 || ((sC3U1.GetType(shrAxis) == 1 || sC3U1.GetType(shrAxis) == 3) && sC3U1.GetZeroOffset(shrAxis) == 0L))
                            {
                                if (sC3U1.GetUnit(shrAxis) == 2)
                                {
                                    if (dblCurrentPos[shrAxis] > sC3U1.GetTravel(shrAxis) / sC3U1.GetPulseEquivalent(shrAxis) || dblCurrentPos[shrAxis] < 0.0)
                                    {
                                        if (ShrLanguage == 0)
                                        {
                                            MessageBox.Show(strAxisName[shrAxis] + "的最终运动位置超过最大行程或零位，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                        else
                                        {
                                            MessageBox.Show("Final motion position of Axis " + strAxisName[shrAxis] + " exceeds max. stroke or zero position, pls modify.", "Prompt", MessageBoxButtons.OK);
                                        }
                                        return -1;
                                    }
                                }
                                else if (dblCurrentPos[shrAxis] > sC3U1.GetTravel(shrAxis) || dblCurrentPos[shrAxis] < 0.0)
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        MessageBox.Show(strAxisName[shrAxis] + "的最终运动位置超过最大行程或零位，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Final motion position of Axis " + strAxisName[shrAxis] + " exceeds max. stroke or zero position, pls modify.", "Prompt", MessageBoxButtons.OK);
                                    }
                                    return -1;
                                }
                            }
                            else if ((sC3U1.GetType(shrAxis) == 3 || sC3U1.GetType(shrAxis) == 1 || sC3U1.GetType(shrAxis) == 2) && sC3U1.GetZeroOffset(shrAxis) != 0L)
                            {
                                if (sC3U1.GetType(shrAxis) == 3 || sC3U1.GetType(shrAxis) == 1)
                                {
                                    if (sC3U1.GetUnit(shrAxis) == 2)
                                    {
                                        if (dblCurrentPos[shrAxis] > sC3U1.GetPositiveTravel(shrAxis) / sC3U1.GetPulseEquivalent(shrAxis) || dblCurrentPos[shrAxis] < -sC3U1.GetNegativeTravel(shrAxis) / sC3U1.GetPulseEquivalent(shrAxis))
                                        {
                                            if (ShrLanguage == 0)
                                            {
                                                MessageBox.Show(strAxisName[shrAxis] + "的最终运动位置超过正向或负向行程，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                            else
                                            {
                                                MessageBox.Show("Final motion position of Axis " + strAxisName[shrAxis] + " exceeds positive or negative stroke, pls modify.", "Prompt", MessageBoxButtons.OK);
                                            }
                                            return -1;
                                        }
                                    }
                                    else if (dblCurrentPos[shrAxis] > sC3U1.GetPositiveTravel(shrAxis) || dblCurrentPos[shrAxis] < -(double)sC3U1.GetNegativeTravel(shrAxis))
                                    {
                                        if (ShrLanguage == 0)
                                        {
                                            MessageBox.Show(strAxisName[shrAxis] + "的最终运动位置超过正向或负向行程，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                        else
                                        {
                                            MessageBox.Show("Final motion position of Axis " + strAxisName[shrAxis] + " exceeds positive or negative stroke, pls modify.", "Prompt", MessageBoxButtons.OK);
                                        }
                                        return -1;
                                    }
                                }
                                else if (dblCurrentPos[shrAxis] < 0.0)
                                {
                                    if (ShrLanguage == 0)
                                    {
                                        MessageBox.Show(strAxisName[shrAxis] + "的最终运动位置小于0，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Final motion position of Axis " + strAxisName[shrAxis] + " is smaller than 0, pls modify.", "Prompt", MessageBoxButtons.OK);
                                    }
                                    return -1;
                                }
                            }
                        }
                        else
                        {
                            // For SPU1 the type check comes first. After it, only the upper bound
                            // GetTotalTravel is compared, so a negative simulated position passes.
                            if (SPU1.GetType(shrAxis) == 0)
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show(StrAxisNameCh[shrAxis] + "的参数未设置，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Parameters of " + StrAxisNameEn[shrAxis] + " axis not set, pls modify.", "Prompt", MessageBoxButtons.OK);
                                }
                                return -1;
                            }
                            if (dblCurrentPos[shrAxis] > SPU1.GetTotalTravel(shrAxis))
                            {
                                if (ShrLanguage == 0)
                                {
                                    MessageBox.Show(strAxisName[shrAxis] + "的最终运动位置超过最大行程，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Final motion position of Axis " + strAxisName[shrAxis] + " exceeds max. stroke, pls modify.", "Prompt", MessageBoxButtons.OK);
                                }
                                return -1;
                            }
                        }
                    }
                    // Counts one finished pass over all rows. The loop stops after the number of
                    // passes in TxtTotalCycle, and reaching the end means every row in every pass
                    // stayed in range.
                    row++;
                }
                return 1;
            }
        }

        /// <summary>
        /// Opens the controller link numbered _ConnectNo. sConnMode 2 connects over the network to
        /// str5BIPAddress, 1 uses serial port s232Port at 115200, and any other value uses s485Port
        /// at 9600. A zero result from smc_board_init counts as success. Only then are the port and
        /// mode saved, the axes set up, the parameter file fetched, the address read back and
        /// Timer5B started. Every failure, whether a nonzero result or an exception, shows the same
        /// "controller not found" message.
        /// </summary>
        public void Connect5BController(short sConnMode, short s232Port, short s485Port)
        {
            try
            {
                // Any open link is closed first so the same _ConnectNo can be opened again. The
                // flag is cleared before the new attempt, so a failed attempt leaves it false.
                if (bln5BConnect)
                {
                    LTSMC.smc_board_close(_ConnectNo);
                }
                bln5BConnect = false;
                short intRtn;
                if (sConnMode == 2)
                {
                    intRtn = LTSMC.smc_board_init(_ConnectNo, 2, str5BIPAddress, 0u);
                    // A failed network open is tried once more, and only the second result decides
                    // success.
                    if (intRtn != 0)
                    {
                        intRtn = LTSMC.smc_board_init(_ConnectNo, 2, str5BIPAddress, 0u);
                    }
                }
                else if (sConnMode == 1)
                {
                    intRtn = LTSMC.smc_board_init(_ConnectNo, 1, "COM" + s232Port, 115200u);
                }
                else
                {
                    intRtn = LTSMC.smc_board_init(_ConnectNo, 1, "COM" + s485Port, 9600u);
                }
                // The requested mode is stored whether or not the connection succeeded.
                shr5BConnMode = sConnMode;
                if (intRtn == 0)
                {
                    bln5BConnect = true;
                    // Only the port of the mode used is saved to the Connect section: mode 1 saves
                    // the 232 port and mode 3 the 485 port. Mode 2 and any other mode save no
                    // port, so stored port values stay as they were. The mode itself is always
                    // saved on success.
                    switch (sConnMode)
                    {
                        case 1:
                            shr232Port5B = s232Port;
                            Program.WritePrivateProfileString("Connect", "232Port5B", s232Port.ToString(), strConnectFilePath);
                            break;
                        case 3:
                            shr485Port5B = s485Port;
                            Program.WritePrivateProfileString("Connect", "485Port5B", s485Port.ToString(), strConnectFilePath);
                            break;
                    }
                    Program.WritePrivateProfileString("Connect", "Mode5B", sConnMode.ToString(), strConnectFilePath);
                    // Each of the six axes gets the same fixed arguments on every successful
                    // connect, including an equivalent of 1.0, whatever any earlier settings were.
                    for (ushort axis = 0; axis < 6; axis += 1)
                    {
                        LTSMC.smc_set_emg_mode(_ConnectNo, axis, 1, 0);
                        LTSMC.smc_set_counter_inmode(_ConnectNo, axis, 3);
                        LTSMC.smc_set_pulse_outmode(_ConnectNo, axis, 2);
                        LTSMC.smc_set_equiv(_ConnectNo, axis, 1.0);
                        LTSMC.smc_set_el_home(_ConnectNo, axis, 2);
                    }
                    LTSMC.smc_write_outbit(_ConnectNo, 0, 1);
                    // The return code of the upload is stored but not tested. Success is judged
                    // instead by whether str5BFilePath exists afterwards. If it does not, BlnAdmi
                    // is set false and the user is asked to run as administrator, and setup
                    // continues anyway.
                    intRtn = LTSMC.smc_upload_file(_ConnectNo, str5BFilePath, btyParamFileName, 1);
                    if (File.Exists(str5BFilePath))
                    {
                        BlnAdmi = true;
                    }
                    else
                    {
                        BlnAdmi = false;
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("请用管理员模式运行该软件.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Run the software with administrator mode.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    // The controller writes its address into a 15-byte buffer, and everything from
                    // the first NUL onward is cut off. Example: a 12-character address followed by
                    // 3 NULs becomes a 12-character string. If the first byte is NUL the index is
                    // 0, the test fails and the string is kept as decoded. The result replaces
                    // str5BIPAddress, so a later network connect uses the address the controller
                    // reported.
                    byte[] btyIpAddr = new byte[15];
                    LTSMC.smc_get_ipaddr(_ConnectNo, btyIpAddr);
                    ASCIIEncoding asciiencoding = new ASCIIEncoding();
                    str5BIPAddress = asciiencoding.GetString(btyIpAddr);
                    if (str5BIPAddress.IndexOf("\0", 0) > 0)
                    {
                        str5BIPAddress = str5BIPAddress.Substring(0, str5BIPAddress.IndexOf("\0", 0));
                    }
                    // The timer is started only on the success path. A failed connect leaves it in
                    // whatever state it had.
                    Timer5B.Start();
                }
                else if (ShrLanguage == 0)
                {
                    MessageBox.Show("没有发现运动控制器.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Motion controller not found.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                if (ShrLanguage == 0)
                {
                    MessageBox.Show("没有发现运动控制器.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Motion controller not found.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// When frmConnectShow is true, the existing FrmConnect instance is reused. Otherwise a new
        /// one bound to this form is created. Either way it is shown modally, so this handler
        /// returns only when the dialog closes.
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
        /// Follows the same reuse-or-create rule as the connect menu, using frmAboutShow and
        /// frmAbout.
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
        /// Enables or disables the manual-move, project and language controls together. For
        /// ShrSCType 2 (sC10U1) and 3 (SPU1), it also switches real-time refresh and that driver's
        /// timer. Disabling always stops the timer, but enabling restarts it only while the driver
        /// reports a connection. Other ShrSCType values only change the controls.
        /// </summary>
        public void ControlEnabled(bool bEnabled)
        {
            if (ShrSCType == 2)
            {
                sC10U1.RealTimeRefresh = bEnabled;
                if (!bEnabled)
                {
                    Timer10.Stop();
                }
                else if (sC10U1.ConnectStatus)
                {
                    Timer10.Start();
                }
            }
            else if (ShrSCType == 3)
            {
                SPU1.RealTimeRefresh = bEnabled;
                if (!bEnabled)
                {
                    TimerSP.Stop();
                }
                else if (SPU1.ConnectStatus)
                {
                    TimerSP.Start();
                }
            }
            // Covers all six axis checkboxes, whether or not an axis is configured, unlike
            // Load5BParam, which enables only axes of nonzero type.
            for (short axis = 0; axis < 6; axis += 1)
            {
                ChkAxis[axis].Enabled = bEnabled;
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
            MnuLanguage.Enabled = bEnabled;
            // On enable, each configured and connected axis has its speeds written back using the
            // values read from the same driver. sC10U1 gets both start and run speed, and SPU1
            // only run speed. Axes of type 0 or without a connection are skipped.
            if (bEnabled)
            {
                if (ShrSCType == 2)
                {
                    for (short axis = 0; axis < 6; axis += 1)
                    {
                        if (sC10U1.GetType(axis) != 0 && sC10U1.GetAxisConnectStatus(axis))
                        {
                            sC10U1.SetStartSpeed(axis, sC10U1.GetStartSpeed(axis));
                            sC10U1.SetRunSpeed(axis, sC10U1.GetRunSpeed(axis));
                        }
                    }
                    return;
                }
                if (ShrSCType == 3)
                {
                    for (short axis = 0; axis < 6; axis += 1)
                    {
                        if (SPU1.GetType(axis) != 0 && SPU1.GetAxisConnectStatus(axis))
                        {
                            SPU1.SetRunSpeed(axis, SPU1.GetRunSpeed(axis));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads sections XAxis to T2Axis from str5BFilePath through ContentValue into the
        /// int5BAxis and 5B parameter arrays. It also enables or disables each axis's controls,
        /// rebuilds the axis list and sets unit labels by type. The selection that was showing
        /// before is restored in the current language, and the file is deleted after a complete
        /// read. Any exception shows a read-failure message and leaves the arrays partly filled.
        /// </summary>
        public void Load5BParam()
        {
            string strSection = "";
            string strSelectedAxis = "";
            try
            {
                // The previous selection is remembered only while the combo is visible. If it is
                // hidden, strSelectedAxis stays empty and no selection is set after the list is
                // rebuilt.
                if (CboUseAxis.Visible)
                {
                    strSelectedAxis = CboUseAxis.Text;
                }
                CboUseAxis.Items.Clear();
                for (ushort i = 0; i < 6; i += 1)
                {
                    string strType;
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
                    }
                    // An empty Type value keeps whatever int5BAxisType held for that axis before.
                    // A nonzero type adds the axis name, in the current language, to the list.
                    strType = ContentValue(strSection, "Type", str5BFilePath);
                    if (strType != "")
                    {
                        int5BAxisType[i] = Convert.ToInt32(strType);
                    }
                    if (int5BAxisType[i] != 0)
                    {
                        ChkAxis[i].Enabled = true;
                        CboInitPos[i].Enabled = true;
                        tStuCurrStatus[i].Visible = true;
                        if (ShrLanguage == 0)
                        {
                            CboUseAxis.Items.Add(StrAxisNameCh[i]);
                        }
                        else
                        {
                            CboUseAxis.Items.Add(StrAxisNameEn[i]);
                        }
                    }
                    else
                    {
                        ChkAxis[i].Enabled = false;
                        CboInitPos[i].Enabled = false;
                        tStuCurrStatus[i].Visible = false;
                    }
                    // Type 1 sets all unit labels to μm, and types 2 and 3 set them to s. Type 0
                    // clears the six 5B labels but leaves the fixed-value and run-to units
                    // unchanged. Any other type value leaves every label as it was.
                    switch (int5BAxisType[i])
                    {
                        case 0:
                            Lbl5BCommPosiUnit[i].Text = "";
                            Lbl5BFeedPosiUnit[i].Text = "";
                            Lbl5BMaxSpeedUnit[i].Text = "";
                            Lbl5BCommPosiUnitManu[i].Text = "";
                            Lbl5BFeedPosiUnitManu[i].Text = "";
                            Lbl5BMaxSpeedUnitManu[i].Text = "";
                            break;
                        case 1:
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
                        case 3:
                            Lbl5BCommPosiUnit[i].Text = "s";
                            Lbl5BFeedPosiUnit[i].Text = "s";
                            Lbl5BMaxSpeedUnit[i].Text = "s/s";
                            Lbl5BCommPosiUnitManu[i].Text = "s";
                            Lbl5BFeedPosiUnitManu[i].Text = "s";
                            Lbl5BMaxSpeedUnitManu[i].Text = "s/s";
                            LblFixValueUnit[i].Text = "s";
                            LblRunToValueUnit[i].Text = "s";
                            break;
                    }
                    // These conversions throw on missing or non-numeric values. The catch then
                    // reports it and stops the load, leaving later axes unread and the file not deleted.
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
                // A previous selection in either language is mapped to the same axis in the
                // current language, so a language switch keeps the chosen axis. Unknown text
                // selects the first item, if the list has any.
                if (strSelectedAxis != "")
                {
                    switch (strSelectedAxis)
                    {
                        case "X轴":
                        case "X-Axis":
                            if (ShrLanguage == 0)
                            {
                                CboUseAxis.Text = "X轴";
                            }
                            else
                            {
                                CboUseAxis.Text = "X-Axis";
                            }
                            break;
                        case "Y轴":
                        case "Y-Axis":
                            if (ShrLanguage == 0)
                            {
                                CboUseAxis.Text = "Y轴";
                            }
                            else
                            {
                                CboUseAxis.Text = "Y-Axis";
                            }
                            break;
                        case "Z轴":
                        case "Z-Axis":
                            if (ShrLanguage == 0)
                            {
                                CboUseAxis.Text = "Z轴";
                            }
                            else
                            {
                                CboUseAxis.Text = "Z-Axis";
                            }
                            break;
                        case "R轴":
                        case "R-Axis":
                            if (ShrLanguage == 0)
                            {
                                CboUseAxis.Text = "R轴";
                            }
                            else
                            {
                                CboUseAxis.Text = "R-Axis";
                            }
                            break;
                        case "T1轴":
                        case "T1-Axis":
                            if (ShrLanguage == 0)
                            {
                                CboUseAxis.Text = "T1轴";
                            }
                            else
                            {
                                CboUseAxis.Text = "T1-Axis";
                            }
                            break;
                        case "T2轴":
                        case "T2-Axis":
                            if (ShrLanguage == 0)
                            {
                                CboUseAxis.Text = "T2轴";
                            }
                            else
                            {
                                CboUseAxis.Text = "T2-Axis";
                            }
                            break;
                        default:
                            if (CboUseAxis.Items.Count > 0)
                            {
                                CboUseAxis.SelectedIndex = 0;
                            }
                            break;
                    }
                }
                // Reached only when every axis was read without an exception, so a failed read
                // leaves the file in place.
                File.Delete(str5BFilePath);
            }
            catch (Exception)
            {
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
    }
}
