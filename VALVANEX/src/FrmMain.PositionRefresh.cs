/*
 * Copies parameter files between a motion controller and disk, and keeps the per-axis display of
 * the main form current for several controller types. The save and load menu handlers both stop
 * with a prompt while bln5BConnect is false. Loading asks before overwriting, downloads the chosen
 * file, then pulls the controller's copy back to str5BFilePath, calls Load5BParam and deletes that
 * copy. Three edit handlers clear the save flag of whichever controller ShrSCType selects. The
 * three refresh methods each walk six axis slots, set unit labels, show positions and moving or
 * stopped status for present axes, and rebuild the CboUseAxis list only when the set of present
 * axes has changed.
 */
using Leadshine.SMC.IDE.Motion;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        #region 功能函数
        /// <summary>
        /// 保存当前各轴参数到记事本
        /// </summary>
        private void MnuSaveParam_Click(Object sender, System.EventArgs e)
        {
            // The dialog is built before the connection check, so when the device is disconnected
            // it is created but never shown.
            SaveFileDialog dlgSave1 = new System.Windows.Forms.SaveFileDialog();

            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so browsing here does not shift relative paths used elsewhere.
            dlgSave1.RestoreDirectory = true;

            // ShrLanguage 0 picks Chinese text and any other value picks English, the same split
            // used for every prompt and label in this file.
            if(ShrLanguage == 0) //中文界面
            {
                dlgSave1.Title = "保存为:";
                dlgSave1.Filter = "参数文件(*.ini)|*.ini";
            }
            else //英文界面
            {
                dlgSave1.Title = "Saved as:";
                dlgSave1.Filter = "Parameter file(*.ini)|*.ini";
            }

            //检查设备是否连接
            if (!bln5BConnect)
            {
                if (ShrLanguage == 0) //中文界面
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);
                  
                }
                else //英文界面
                {
                    MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);
                   
                }
                return;
             }

            //下载用户参数文件
            if (dlgSave1.ShowDialog() == DialogResult.OK)
            {
                if (dlgSave1.FileName != "")
                {
                    // The controller's parameter file named by btyParamFileName on connection
                    // _ConnectNo is written to the chosen path; the call's return code is not
                    // examined, so no message follows either way.
                    LTSMC.smc_upload_file(_ConnectNo, dlgSave1.FileName, btyParamFileName, 1);

                }
            }
        }
       /// <summary>
        /// 从记事本导入参数
        /// </summary>
        private void MnuLoadParam_Click(Object sender, System.EventArgs e)
        {
            OpenFileDialog dlgOpen1 = new System.Windows.Forms.OpenFileDialog();

            // With Multiselect off, FileName holds the single chosen path that the import below
            // uses.
            dlgOpen1.Multiselect = false;

            if (ShrLanguage == 0) //中文界面
            {
                dlgOpen1.Filter = "参数文件(*.ini)|*.ini";
                dlgOpen1.Title = "打开文件";
            }
            else //英文界面
            {
                dlgOpen1.Filter = "Parameter file(*.ini)|*.ini";
                dlgOpen1.Title = "Open file";
            }

            //检查设备是否连接
            if (!bln5BConnect)
            {
                if (ShrLanguage == 0) //中文界面
                {
                    MessageBox.Show("设备未连接，请连接后再重试！", "提示", MessageBoxButtons.OK);

                }
                else //英文界面
                {
                    MessageBox.Show("Device not connected, retry after connection.", "Prompt", MessageBoxButtons.OK);

                }
                return;
            }


            // The overwrite question comes before the file dialog, so answering No skips file
            // selection and leaves the controller untouched.
            DialogResult Inquire; //定义对话框按钮变量
            if (ShrLanguage == 0) //中文界面
            {
                Inquire = MessageBox.Show("导入后将覆盖原有参数信息，确定要导入系统参数吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else  //英文界面
            {
                Inquire = MessageBox.Show("Original parameter info will be covered after importing, are you sure to import system parameters?", "Prompt", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
               
            //下载文件参数到运动控制器
            if (Inquire == DialogResult.Yes)
            {
                if (dlgOpen1.ShowDialog() == DialogResult.OK)
                {
                    //判断选择的文件路径是否非空
                    if (dlgOpen1.FileName != "")
                    {
                        // A nonzero result from the download ends the import with no message,
                        // before anything is uploaded, reloaded or refreshed.
                        if (LTSMC.smc_download_file(_ConnectNo, dlgOpen1.FileName, btyParamFileName, 1) != 0) return;
                        // Once the download succeeds, the controller's copy of the same parameter
                        // file is written to str5BFilePath, so a local file reflecting what the
                        // controller now holds exists at that path.
                        LTSMC.smc_upload_file(_ConnectNo, str5BFilePath, btyParamFileName, 1);
                        // Load5BParam is called between the upload and the deletion of
                        // str5BFilePath, the only stretch in which that file is present on disk.
                        Load5BParam();
                        bool blnLoaded = !File.Exists(str5BFilePath);
                        File.Delete(str5BFilePath);
                        // RefreshParam is only called while frm5BParamShow says the parameter
                        // window is open, so a closed window is never touched.
                        if (frm5BParamShow) //若窗体打开则重新加载参数信息
                        {
                            frm5BParam.RefreshParam();
                        }
                        if (!blnLoaded)
                        {
                            return;
                        }
                        if (ShrLanguage == 0) //中文界面
                        {
                            MessageBox.Show("参数导入完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else  //英文界面
                        {
                            MessageBox.Show("Para. import completed.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 用于判断是否要询问是否保存配置信息
        /// </summary>
        private void CboInitPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of initial position marks the active controller's configuration as
            // changed by clearing its save flag: ShrSCType 0 maps to the 34 flag, 1 to 5B, 2 to
            // 10, and every other value falls through to the SP flag.
            if (ShrSCType == 0) //34模块
            {
                Bln34SaveFlag = false;
            }
            else if (ShrSCType == 1)  //5B模块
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
        }
        /// <summary>
        /// 用于判断是否要询问是否保存配置信息
        /// </summary>
        private void TxtTotalCycle_TextChanged(object sender, EventArgs e)
        {
            // Each text change in the total cycle box clears the same save flag the
            // initial-position handler would, chosen by ShrSCType with the same mapping.
            if (ShrSCType == 0) //34模块
            {
                Bln34SaveFlag = false;
            }
            else if (ShrSCType == 1)  //5B模块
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
        }
        /// <summary>
        /// 用于判断是否要询问是否保存配置信息
        /// </summary>
        private void GrdProject_CellValueChanged(object sender,DataGridViewCellEventArgs e)
        {
            // Every changed cell of the project grid clears the active controller's save flag,
            // using the same ShrSCType mapping as the two handlers above.
            if (ShrSCType == 0) //34模块
            {
                Bln34SaveFlag = false;
            }
            else if (ShrSCType == 1)  //5B模块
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
        }
        /// <summary>
        /// 刷新各轴位置和单位
        /// </summary>
        public void RefreshSPPosAndUnit()
        {
            // The temporary ComboBox is never shown; it only collects the names of present,
            // connected axes so they can be compared with CboUseAxis at the end.
            short i;
            ComboBox CboUseAxisTemp = new ComboBox();
            bool BlnisTheSame = false;
            long LngPos = 0;

            // Unit label by axis type: types 0 and 1 show nm, 2 and 3 show s, and any other code
            // leaves the previous text. Every per-axis array used here must hold at least six
            // entries, for slots 0 to 5.
            for (i = 0; i < 6; i++)
            {
                switch (SPU1.GetType(i))
                {
                    case 0:
                    case 1:
                        LblSPCurrPosUnit[i].Text = "nm";
                        break;
                    case 2:
                    case 3:
                        LblSPCurrPosUnit[i].Text = "s";
                        break;
                    default: break;
                }
            }
            CboUseAxisTemp.Items.Clear();
            for (i = 0; i < 6; i++)
            {
                //若当前轴的类型为无效轴,则位置值设为0
                if (SPU1.GetType(i) == 0)
                {
                    LblSPCurrPos[i].Text = "0";
                    LblSPCurrPos[i].ForeColor = Color.Gray;
                    CboInitPos[i].Enabled = false;
                    tStuCurrStatus[i].Visible = false;
                }
                else
                {
                    //判断轴适配器是否连接
                    if (SPU1.GetAxisConnectStatus(i))
                    {
                        // Reaching this block needs a nonzero type and a connected adapter; an
                        // axis that is present but disconnected skips it, keeps its old label
                        // text, colour, enabled state and status visibility, and is left out of
                        // the scratch list.
                        if(i==1) SPU1.GetPosition(i, ref LngPos);
                        SPU1.GetPosition(i, ref LngPos);
                        LblSPCurrPos[i].Text = LngPos.ToString();
                        // Refresh repaints the label at once instead of waiting for the next paint
                        // message.
                        LblSPCurrPos[i].Refresh();
                        // Green marks a live reading, in contrast to the gray used for empty slots
                        // above.
                        LblSPCurrPos[i].ForeColor = Color.FromArgb(0, 192, 0);
                        if (ShrLanguage == 0) //中文界面
                        {
                            CboUseAxisTemp.Items.Add(StrAxisNameCh[i]);
                        }
                        else //英文界面
                        {
                            CboUseAxisTemp.Items.Add(StrAxisNameEn[i]);
                        }
                        CboInitPos[i].Enabled = true;
                        tStuCurrStatus[i].Visible = true;
                        // While BlnAutoRun is set, the status strips are not written by this
                        // refresh at all, moving or not.
                        if (!BlnAutoRun)
                        {
                            if (SPU1.GetMoveStatus(i))
                            {
                                if (ShrLanguage == 0) //中文界面
                                {
                                    // Each status text is assigned only when it differs from the
                                    // current one, so repeated refreshes with no change in state
                                    // leave the strip as it is.
                                    if (tStuCurrStatus[i].Text != StrAxisNameCh[i] + "状态：正在移动中   ") tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：正在移动中   ";
                                }
                                else
                                {
                                    if (tStuCurrStatus[i].Text != "Status of " + StrAxisNameEn[i] + " axis: Moving...   ") tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Moving...   ";
                                }
                            }
                            else
                            {
                                if (ShrLanguage == 0) //中文界面
                                {
                                    if (tStuCurrStatus[i].Text != StrAxisNameCh[i] + "状态：已停止   ") tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：已停止   ";
                                }
                                else
                                {
                                    if (tStuCurrStatus[i].Text != "Status of " + StrAxisNameEn[i] + " axis: Stopped   ") tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Stopped   ";
                                }
                            }
                        }
                    }
                }
            }
            //判断当前坐标轴选择菜单是否发生变化
            if (CboUseAxisTemp.Items.Count == CboUseAxis.Items.Count)
            {
                // Equal counts still need an item-by-item check: if CboUseAxis holds X,Y and the
                // scratch list X,Z, index 1 differs and BlnisTheSame becomes true, which in this
                // code means the lists differ and a rebuild is due.
                for (i = 0; i < CboUseAxisTemp.Items.Count; i++)
                {
                    if (CboUseAxisTemp.Items[i].ToString() != CboUseAxis.Items[i].ToString())
                    {
                        BlnisTheSame = true;
                        break;
                    }
                }
            }
            else
            {
                BlnisTheSame = true;
            }
            if (BlnisTheSame == true)
            {
                // Clearing the items also drops the current selection, which is why the list is
                // left alone when the names match.
                CboUseAxis.Items.Clear();
                for (i = 0; i < 6; i++)
                {
                    // The rebuilt list holds every connected axis whose type is nonzero, in slot order.
                    if (SPU1.GetType(i) != 0 && SPU1.GetAxisConnectStatus(i))
                    {
                        if (ShrLanguage == 0) //中文界面
                        {
                            CboUseAxis.Items.Add(StrAxisNameCh[i]);
                        }
                        else //英文界面
                        {
                            CboUseAxis.Items.Add(StrAxisNameEn[i]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 刷新各轴位置和单位【SC10U】
        /// </summary>
        public void Refresh10PosAndUnit()
        {
            // Same scratch-list pattern as the SP refresh, but here presence depends on type
            // alone: no adapter connection status is read, so every nonzero-type slot gets live
            // values and a menu entry.
            short i;
            ComboBox CboUseAxisTemp = new ComboBox();
            bool BlnisTheSame = false;
            float PosTemp = 0f;

            for (i = 0; i < 6; i++)
            {
                // Types 0 and 1 give nm positions and nm/s speed, 2 and 3 give s and s/s, and any
                // other code leaves all three unit labels unchanged.
                switch (sC10U1.GetType(i))
                {
                    case 0:
                    case 1:
                        Lbl10CommPosiUnit[i].Text = "nm";
                        Lbl10FeedPosiUnit[i].Text = "nm";
                        Lbl10MaxSpeedUnit[i].Text = "nm/s";
                        break;
                    case 2:
                    case 3:
                        Lbl10CommPosiUnit[i].Text = "s";
                        Lbl10FeedPosiUnit[i].Text = "s";
                        Lbl10MaxSpeedUnit[i].Text = "s/s";
                        break;
                    default: break;
                }
            }
            CboUseAxisTemp.Items.Clear();
            for (i = 0; i < 6; i++)
            {
                if (sC10U1.GetType(i) == 0)
                {
                    // An empty slot zeroes and grays all three readouts, the set position, the
                    // real-time position and the speed, and disables its initial-position box.
                    Lbl10CommPosi[i].Text = "0";
                    Lbl10CommPosi[i].ForeColor = Color.Gray;
                    Lbl10FeedPosi[i].Text = "0";
                    Lbl10FeedPosi[i].ForeColor = Color.Gray;
                    Lbl10MaxSpeed[i].Text = "0";
                    Lbl10MaxSpeed[i].ForeColor = Color.Gray;
                    CboInitPos[i].Enabled = false;
                    tStuCurrStatus[i].Visible = false;
                }
                else
                {
                   
                        Lbl10CommPosi[i].Text = sC10U1.GetSetPosition(i).ToString();
                        Lbl10CommPosi[i].ForeColor = Color.FromArgb(0, 192, 0);
                        Lbl10FeedPosi[i].Text = sC10U1.GetRealTimePosition(i).ToString();
                        Lbl10FeedPosi[i].ForeColor = Color.FromArgb(0, 192, 0);
                        // The real-time speed fills the Lbl10MaxSpeed label, whose unit was set to
                        // nm/s or s/s in the first loop.
                        PosTemp = sC10U1.GetRunRealTimeSpeed(Convert.ToByte(i)); //获得实时速度
                        Lbl10MaxSpeed[i].Text = PosTemp.ToString();
                        Lbl10MaxSpeed[i].ForeColor = Color.FromArgb(0, 192, 0);
                        if (ShrLanguage == 0) //中文界面
                        {
                            CboUseAxisTemp.Items.Add(StrAxisNameCh[i]);
                        }
                        else //英文界面
                        {
                            CboUseAxisTemp.Items.Add(StrAxisNameEn[i]);
                        }
                        CboInitPos[i].Enabled = true;
                        tStuCurrStatus[i].Visible = true;
                        if (!BlnAutoRun)
                        {
                            // Moving versus stopped is judged from a nonzero real-time speed
                            // rather than from a move-status call as in the SP refresh; a speed of
                            // exactly zero reads as stopped.
                            if (sC10U1.GetRunRealTimeSpeed(i)!=0)
                            {
                                if (ShrLanguage == 0) //中文界面
                                {
                                    if (tStuCurrStatus[i].Text != StrAxisNameCh[i] + "状态：正在移动中   ")tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：正在移动中   ";
                                }
                                else
                                {
                                    if (tStuCurrStatus[i].Text != "Status of " + StrAxisNameEn[i] + " axis: Moving...   ") tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Moving...   ";
                                }
                            }
                            else
                            {
                                if (ShrLanguage == 0) //中文界面
                                {
                                    if (tStuCurrStatus[i].Text != StrAxisNameCh[i] + "状态：已停止   ")  tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：已停止   ";
                                }
                                else
                                {
                                    if (tStuCurrStatus[i].Text !="Status of " + StrAxisNameEn[i] + " axis: Stopped   " ) tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Stopped   ";
                                }
                            }
                            
                        }
                    }
                
            }
            //判断当前坐标轴选择菜单是否发生变化
            if (CboUseAxisTemp.Items.Count == CboUseAxis.Items.Count)
            {
                // The list comparison is the same as in the SP refresh: a count mismatch or any
                // name differing at the same index sets BlnisTheSame and triggers a rebuild.
                for (i = 0; i < CboUseAxisTemp.Items.Count; i++)
                {
                    if (CboUseAxisTemp.Items[i].ToString() != CboUseAxis.Items[i].ToString())
                    {
                        BlnisTheSame = true;
                        break;
                    }
                }
            }
            else
            {
                BlnisTheSame = true;
            }
            if (BlnisTheSame == true)
            {
                CboUseAxis.Items.Clear();
                for (i = 0; i < 6; i++)
                {
                    // The rebuild uses the same nonzero-type test as the scratch list, so
                    // afterwards CboUseAxis matches it and the next refresh finds the two equal
                    // unless an axis type changes.
                    if (sC10U1.GetType(i) != 0)
                    {
                        if (ShrLanguage == 0) //中文界面
                        {
                            CboUseAxis.Items.Add(StrAxisNameCh[i]);
                        }
                        else //英文界面
                        {
                            CboUseAxis.Items.Add(StrAxisNameEn[i]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 刷新各轴位置和单位
        /// </summary>
        public void Refresh34PosAndUnit()
        {
            short i;
            ComboBox CboUseAxisTemp = new ComboBox();
            bool BlnisTheSame = false;

            // Units here come from GetUnit, not from the axis type, and the label text follows the
            // interface language: 0 is millimetres, 1 is degrees, 2 is steps, and any other code
            // leaves the label unchanged.
            if (ShrLanguage == 0) //中文界面
            {
                for (i = 0; i < 6; i++)
                {
                    switch (sC3U1.GetUnit(i))
                    {
                        case 0:
                            LblCurrPosUnit[i].Text = "毫米";
                            break;
                        case 1:
                            LblCurrPosUnit[i].Text = "度";
                            break;
                        case 2:
                            LblCurrPosUnit[i].Text = "步";
                            break;
                        default: break;
                    }
                }
            }
            else //英文界面
            {
                for (i = 0; i < 6; i++)
                {
                    switch (sC3U1.GetUnit(i))
                    {
                        case 0:
                            LblCurrPosUnit[i].Text = "mm";
                            break;
                        case 1:
                            LblCurrPosUnit[i].Text = "Degree";
                            break;
                        case 2:
                            LblCurrPosUnit[i].Text = "Step";
                            break;
                        default: break;
                    }
                }

            }
            CboUseAxisTemp.Items.Clear();
            for (i = 0; i < 6; i++)
            {
                //若当前轴的类型为无效轴,则位置值设为0
                if (sC3U1.GetType(i) == 0)
                {
                    LblCurrPos[i].Text = "0";
                    LblCurrPos[i].ForeColor = Color.Gray;
                    CboInitPos[i].Enabled = false;
                    tStuCurrStatus[i].Visible = false;
                }
                else
                {
                    // Step-unit axes show the integer step count from GetCurrentStep; others show
                    // GetCurrentPosition with format "0.##", which keeps at most two decimals and
                    // drops trailing zeros, so 1.257 shows as 1.26 and 5.0 as 5.
                    if (sC3U1.GetUnit(i) == 2)
                    {
                        LblCurrPos[i].Text = sC3U1.GetCurrentStep(i).ToString();
                    }
                    else
                    {
                        LblCurrPos[i].Text = sC3U1.GetCurrentPosition(i).ToString("0.##");
                    }

                    LblCurrPos[i].ForeColor = Color.FromArgb(0, 192, 0);

                    if (ShrLanguage == 0) //中文界面
                    {
                        CboUseAxisTemp.Items.Add(StrAxisNameCh[i]);
                    }
                    else //英文界面
                    {
                        CboUseAxisTemp.Items.Add(StrAxisNameEn[i]);
                    }
                    CboInitPos[i].Enabled = true;
                    tStuCurrStatus[i].Visible = true;
                    // Only the slot equal to sC3U1.CurrentAxis gets its status text updated,
                    // because BusyStatus is read without an axis index; the other present axes
                    // keep whatever text they last had.
                    if (!BlnAutoRun && (sC3U1.CurrentAxis == i))
                    {
                        if (sC3U1.BusyStatus)
                        {
                            if (ShrLanguage == 0) //中文界面
                            {
                                if (tStuCurrStatus[i].Text != StrAxisNameCh[i] + "状态：正在移动中   ") tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：正在移动中   ";
                            }
                            else
                            {
                                if (tStuCurrStatus[i].Text != "Status of " + StrAxisNameEn[i] + " axis: Moving...   ") tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Moving...   ";
                            }
                        }
                        else
                        {
                            if (ShrLanguage == 0) //中文界面
                            {
                                if (tStuCurrStatus[i].Text != StrAxisNameCh[i] + "状态：已停止   ") tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：已停止   ";
                            }
                            else
                            {
                                if (tStuCurrStatus[i].Text != "Status of " + StrAxisNameEn[i] + " axis: Stopped   ") tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Stopped   ";
                            }
                        }
                    }
                }
            }
            //判断当前坐标轴选择菜单是否发生变化
            if (CboUseAxisTemp.Items.Count == CboUseAxis.Items.Count)
            {
                // As in the other refreshes, matching counts lead to a per-index name comparison,
                // and the first mismatch is enough to mark the menu for rebuilding.
                for (i = 0; i < CboUseAxisTemp.Items.Count; i++)
                {
                    if (CboUseAxisTemp.Items[i].ToString() != CboUseAxis.Items[i].ToString())
                    {
                        BlnisTheSame = true;
                        break;
                    }
                }
            }
            else
            {
                BlnisTheSame = true;
            }
            if (BlnisTheSame == true)
            {
                CboUseAxis.Items.Clear();
                for (i = 0; i < 6; i++)
                {
                    // The rebuild lists nonzero-type axes in slot order with names in the current
                    // language, the same test the scratch list used, so the next refresh finds the
                    // two lists equal.
                    if (sC3U1.GetType(i) != 0)
                    {
                        if (ShrLanguage == 0) //中文界面
                        {
                            CboUseAxis.Items.Add(StrAxisNameCh[i]);
                        }
                        else //英文界面
                        {
                            CboUseAxis.Items.Add(StrAxisNameEn[i]);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
