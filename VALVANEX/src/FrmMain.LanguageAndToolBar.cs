/*
 * Switches the main window between Chinese (ShrLanguage 0) and English (any other value), places
 * the operation groups again when the form is resized, and swaps between manual and automatic run
 * views from the toolbar. The language menu handlers store the choice in ConnectParam.ini and call
 * ChangeLanguage. They then relocalize whichever child forms their flags mark as shown.
 * ChangeLanguage sets the fixed captions, then translates values that already exist (combo items,
 * axis status texts, project grid cells) by matching exact strings from the other language, and
 * rebuilds the axis list for the controller type in ShrSCType. The manual and auto toolbar
 * handlers refuse to change the view while the active controller reports busy or moving axes.
 */
using System;
using System.Windows.Forms;

namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 更改系统语言
        /// </summary>
        private void ChangeLanguage()
        {
            // The shared control settings for the chosen language are applied before the
            // form-specific texts below. The new font rescales the form and its groups, so the
            // groups are placed again for the form's present size.
            MainClass.GetControl(this, ShrLanguage);     //控件设置(MainClass.cs)
            FrmMain_Resize(this, EventArgs.Empty);

            // ShrLanguage 0 selects the Chinese texts, and every other value takes the English
            // branch, so an unexpected code still leaves the form fully captioned in English.
            if (ShrLanguage == 0)
            {
                //窗体
                this.Text = "7SCSCR运动控制软件";


                //主菜单
                MnuConnect.Text = "连接";
                MnuParam.Text = "参数";
                MnuSetParam.Text = "设置参数";
                MnuLoadParam.Text = "导入参数";
                MnuSaveParam.Text = "导出参数";
                MnuHandShank.Text = "手柄控制"; 
                MnuLanguage.Text = "语言";
                MnuChinese.Text = "简体中文";
                MnuEnglish.Text = "英文";

                MnuAbout.Text = "关于我们";

                //工具栏
                TolConnect.ToolTipText = "连接设备";
                TolSetParam.ToolTipText = "设置参数";
                TolManual.ToolTipText = "手动运行";
                TolAutoRun.ToolTipText = "自动运行";
                TolAbout.ToolTipText = "关于我们";

                //386
                Grp34.Text = "当前值";
                // Indexes 0 to 5 run X, Y, Z, R, T1, T2 in both branches. Each axis caption is set
                // in four places: LblAxisName, ChkAxis, one numbered label and LblSPAxisName. A
                // new axis caption has to be added to all four, and to the other branch too.
                LblAxisName[0].Text = "X 轴";
                ChkAxis[0].Text = "X 轴";
                label13.Text = "X 轴";
                LblSPAxisName[0].Text = "X 轴";
                LblAxisName[1].Text = "Y 轴";
                ChkAxis[1].Text = "Y 轴";
                label15.Text = "Y 轴";
                LblSPAxisName[1].Text = "Y 轴";
                LblAxisName[2].Text = "Z 轴";
                ChkAxis[2].Text = "Z 轴";
                label16.Text = "Z 轴";
                LblSPAxisName[2].Text = "Z 轴";
                LblAxisName[3].Text = "R 轴";
                ChkAxis[3].Text = "R 轴";
                label18.Text = "R 轴";
                LblSPAxisName[3].Text = "R 轴";
                LblAxisName[4].Text = "T1 轴";
                ChkAxis[4].Text = "T1 轴";
                label19.Text = "T1 轴";
                LblSPAxisName[4].Text = "T1 轴";
                LblAxisName[5].Text = "T2 轴";
                ChkAxis[5].Text = "T2 轴";
                label20.Text = "T2 轴";
                LblSPAxisName[5].Text = "T2 轴";

                //5B
                Grp5B.Text = "当前值";
                // The spaces inside the Chinese captions are part of the text, so the English
                // branch sets shorter strings without them for the same labels.
                label9.Text = "命   令   位   置";
                label10.Text = "反   馈   位   置";
                // label3 only draws a separator line of dashes, and the English branch sets a
                // longer run of them for the same label.
                label3.Text = "------------------------------------------------------------------------------------------------------------------------------------------------------------------";
                label17.Text = "最   大   速   度";

                label22.Text = "X  轴";
                label23.Text = "Y  轴";
                label24.Text = "Z  轴";
                label25.Text = "R  轴";
                label26.Text = "T1 轴";
                label27.Text = "T2 轴";

                label44.Text = "X  轴";
                label45.Text = "Y  轴";
                label46.Text = "Z  轴";
                label47.Text = "R  轴";
                label48.Text = "T1 轴";
                label49.Text = "T2 轴";

                ChkMoveTogether.Text = "同    动    模    式";
                label52.Text = "命  令  位  置";
                label53.Text = "反  馈  位  置";
                label2.Text = "最  大  速  度";

                //10S
                Grp10.Text = "当前值";
                label30.Text = "设    置    位    置";
                label31.Text = "实    时    位    置";
                label32.Text = "最    大    速    度";
                label29.Text = "X  轴";
                label28.Text = "Y  轴";
                label8.Text = "Z  轴";
                label6.Text = "R  轴";
                label5.Text = "T1  轴";
                label4.Text = "T2  轴";

                //人机界面
                GrpOperat5B.Text = "手动运行";
                GrpOperat34.Text = "手动运行";
                GrpOperat10.Text = "手动运行";
                GrpOperatSP.Text = "手动运行";
                groupBox2.Text = "移动轴";
                BtnFreeDecrease.Text = "自 由 减 少";
                BtnFreeIncrease.Text = "自 由 增 加";
                BtnLimitReturnZero.Text = "限位归零";
                BtnFixSub.Text = "定值减少";
                BtnFixAdd.Text = "定值增加";
                BtnGratingReturnZero.Text = "光栅尺归零";
                label7.Text = "目 标 位 置";
                BtnRun.Text = "运  行";
                BtnStop.Text = "停   止";
                groupBox3.Text = "自动运行";
                label11.Text = "总循环次数";
                LblPath.Text = "方案名称：";
                // GrdProject's column order is fixed by these indexes. The translation loop below
                // reads Cells[1] for the axis name, Cells[7] for wait-for-input and Cells[9] for
                // display-prompt, so moving a column would need both places changed.
                GrdProject.Columns[0].HeaderText = "步骤";
                GrdProject.Columns[1].HeaderText = "运动轴";
                GrdProject.Columns[2].HeaderText = "运动距离";
                GrdProject.Columns[3].HeaderText = "初始速度";
                GrdProject.Columns[4].HeaderText = "最大速度";
                GrdProject.Columns[5].HeaderText = "延时(秒)";
                GrdProject.Columns[6].HeaderText = "循环次数";
                GrdProject.Columns[7].HeaderText = "等待输入信号";
                GrdProject.Columns[8].HeaderText = "等待输入时间(秒)";
                GrdProject.Columns[9].HeaderText = "显示提示";
                BtnAdd.Text = "添加";
                BtnInsert.Text = "插入";
                BtnDelete.Text = "删除";
                BtnNewProject.Text = "新建方案";
                BtnOpenProject.Text = "打开方案";
                BtnSaveProject.Text = "保存方案";
                label14.Text = "初 始 位 置";
                label21.Text = "当   前   循   环";
                label1.Text = "当   前   步   骤";
                label12.Text = "当   前   次   数";
                BtnRunProject.Text = "运   行";
                BtnStopProject.Text = "停   止";

                Int16 i;

                for (i = 0; i < 6; i++)
                {
                    int int230;
                    // The selection is saved before Items.Clear because clearing resets it. Both
                    // languages add exactly two items in the same order, so the restored index
                    // keeps its meaning. For example, index 1 ("限位归零") becomes index 1 ("Return to
                    // Zero") after switching. An index of -1 (nothing selected) is restored as -1.
                    int230 = CboInitPos[i].SelectedIndex;
                    CboInitPos[i].Items.Clear();
                    CboInitPos[i].Items.Add("当  前  位  置");
                    CboInitPos[i].Items.Add("限  位  归  零");
                    CboInitPos[i].SelectedIndex = int230;

                    // A status text is translated only when it equals one of three exact English
                    // strings built from StrAxisNameEn[i], including the trailing three spaces.
                    // Any other status text is left in its current language until it is next
                    // written.
                    if (tStuCurrStatus[i].Text == "Status of " + StrAxisNameEn[i] + " axis: Stopped   ")
                    {
                        tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：已停止   ";
                    }
                    else if (tStuCurrStatus[i].Text == "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ")
                    {
                        tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：移动已停止   ";
                    }
                    else if (tStuCurrStatus[i].Text == "Status of " + StrAxisNameEn[i] + " axis: ")
                    {
                        tStuCurrStatus[i].Text = StrAxisNameCh[i] + "状态：";
                    }
                }

                //运行进度
                for (i = 0; i < GrdProject.Rows.Count; ++i)
                {
                    // Only the six English axis names are mapped. A cell holding anything else,
                    // such as a name already in Chinese, matches no case and keeps its value.
                    switch (GrdProject.Rows[i].Cells[1].Value.ToString())
                    {
                        case "X-Axis":
                            GrdProject.Rows[i].Cells[1].Value = "X轴";
                            break;
                        case "Y-Axis":
                            GrdProject.Rows[i].Cells[1].Value = "Y轴";
                            break;
                        case "Z-Axis":
                            GrdProject.Rows[i].Cells[1].Value = "Z轴";
                            break;
                        case "R-Axis":
                            GrdProject.Rows[i].Cells[1].Value = "R轴";
                            break;
                        case "T1-Axis":
                            GrdProject.Rows[i].Cells[1].Value = "T1轴";
                            break;
                        case "T2-Axis":
                            GrdProject.Rows[i].Cells[1].Value = "T2轴";
                            break;
                    }

                    // Column 7 may be empty, and an empty cell stays empty. Any non-null value
                    // other than the exact text "Yes" is written as "否".
                    if (GrdProject.Rows[i].Cells[7].Value != null)
                    {
                        if (GrdProject.Rows[i].Cells[7].Value.ToString() == "Yes")
                            GrdProject.Rows[i].Cells[7].Value = "是";
                        else
                            GrdProject.Rows[i].Cells[7].Value = "否";
                    }

                    // Column 9 is read without a null check and always ends up as one of the two
                    // Chinese words: "Yes" gives "是", and anything else gives "否".
                    if (GrdProject.Rows[i].Cells[9].Value.ToString() == "Yes")
                        GrdProject.Rows[i].Cells[9].Value = "是";
                    else
                        GrdProject.Rows[i].Cells[9].Value = "否";
                }


                //输入信号
                int int2;
                // The same save, clear and restore pattern keeps the selection. Index 0 is the yes
                // item and index 1 the no item in both languages, so the chosen answer carries
                // over.
                int2 = CboWaitInputSignal.SelectedIndex;
                CboWaitInputSignal.Items.Clear();
                CboWaitInputSignal.Items.Add("是");
                CboWaitInputSignal.Items.Add("否");
                CboWaitInputSignal.SelectedIndex = int2;

                //显示提示
                int2 = CboDisplayPrompt.SelectedIndex;
                CboDisplayPrompt.Items.Clear();
                CboDisplayPrompt.Items.Add("是");
                CboDisplayPrompt.Items.Add("否");
                CboDisplayPrompt.SelectedIndex = int2;

            }
            else
            {
                //窗体
                this.Text = "NORTARIX motion control software";

                //主菜单
                MnuConnect.Text = "Connection";
                MnuParam.Text = "Parameters";
                MnuSetParam.Text = "Set Parameters";
                MnuLoadParam.Text = "Import Parameters";
                MnuSaveParam.Text = "Export Parameters";
                MnuHandShank.Text = "Joystick";
                MnuLanguage.Text = "Language";
                MnuChinese.Text = "Simplified Chinese";
                MnuEnglish.Text = "English";

                MnuAbout.Text = "About us";

                //工具栏
                TolConnect.ToolTipText = "Connection";
                TolSetParam.ToolTipText = "Set Parameters";
                TolManual.ToolTipText = "Manual Operation";
                TolAutoRun.ToolTipText = "Auto Run";
                TolAbout.ToolTipText = "About Us";

                //386
                Grp34.Text = "Current Position";
                LblAxisName[0].Text = "X-Axis";
                ChkAxis[0].Text = "X-Axis";
                label13.Text = "X-Axis";
                LblSPAxisName[0].Text = "X-Axis";
                LblAxisName[1].Text = "Y-Axis";
                ChkAxis[1].Text = "Y-Axis";
                label15.Text = "Y-Axis";
                LblSPAxisName[1].Text = "Y-Axis";
                LblAxisName[2].Text = "Z-Axis";
                ChkAxis[2].Text = "Z-Axis";
                label16.Text = "Z-Axis";
                LblSPAxisName[2].Text = "Z-Axis";
                LblAxisName[3].Text = "R-Axis";
                ChkAxis[3].Text = "R-Axis";
                label18.Text = "R-Axis";
                LblSPAxisName[3].Text = "R-Axis";
                LblAxisName[4].Text = "T1-Axis";
                ChkAxis[4].Text = "T1-Axis";
                label19.Text = "T1-Axis";
                LblSPAxisName[4].Text = "T1-Axis";
                LblAxisName[5].Text = "T2-Axis";
                ChkAxis[5].Text = "T2-Axis";
                label20.Text = "T2-Axis";
                LblSPAxisName[5].Text = "T2-Axis";

                //5B
                Grp5B.Text = "Current Position";
                label9.Text = "Target Position";
                label10.Text = "Feedback Position";
                label3.Text = "---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
                label17.Text = "Max Speed";

                label22.Text = "X-Axis";
                label23.Text = "Y-Axis";
                label24.Text = "Z-Axis";
                label25.Text = "R-Axis";
                label26.Text = "T1-Axis";
                label27.Text = "T2-Axis";

                label44.Text = "X-Axis";
                label45.Text = "Y-Axis";
                label46.Text = "Z-Axis";
                label47.Text = "R-Axis";
                label48.Text = "T1-Axis";
                label49.Text = "T2-Axis";

                ChkMoveTogether.Text = "Simultaneously Move";
                label52.Text = "Target Position";
                label53.Text = "Feedback Position";
                label2.Text = "Max Speed";

                //10S
                Grp10.Text = "Current Position";
                label30.Text = "Set position";
                label31.Text = "Real-time position";
                label32.Text = "Max. Speed";
                label29.Text = "X-Axis";
                label28.Text = "Y-Axis";
                label8.Text = "Z-Axis";
                label6.Text = "R-Axis";
                label5.Text = "T1-Axis";
                label4.Text = "T2-Axis";

                //人机界面
                GrpOperat5B.Text = "Manual Operation";
                GrpOperat34.Text = "Manual Operation";
                GrpOperat10.Text = "Manual Operation";
                GrpOperatSP.Text = "Manual Operation";
                groupBox2.Text = "Running Axis";
                BtnFreeDecrease.Text = "Backward";
                BtnFreeIncrease.Text = "Forward";
                BtnLimitReturnZero.Text = "Return to Zero";
                BtnFixSub.Text = "Decrease";
                BtnFixAdd.Text = "Increase";
                BtnGratingReturnZero.Text = "Return to GR Zero";
                label7.Text = "Target Position";
                BtnRun.Text = "Run";
                BtnStop.Text = "Stop";
                groupBox3.Text = "Auto Run";
                label11.Text = "Total Cycles";
                LblPath.Text = "Project Name:";
                GrdProject.Columns[0].HeaderText = "Procedures";
                GrdProject.Columns[1].HeaderText = "Running Axis";
                GrdProject.Columns[2].HeaderText = "Displacement";
                GrdProject.Columns[3].HeaderText = "Initial Speed";
                GrdProject.Columns[4].HeaderText = "Max Speed";
                GrdProject.Columns[5].HeaderText = "Delay(s)";
                GrdProject.Columns[6].HeaderText = "Repetitions";
                GrdProject.Columns[7].HeaderText = "Wait for Input Signal";
                GrdProject.Columns[8].HeaderText = "Wait for Input Time(s)";
                GrdProject.Columns[9].HeaderText = "Display Prompt";
                BtnAdd.Text = "Add";
                BtnInsert.Text = "Insert";
                BtnDelete.Text = "Delete";
                BtnNewProject.Text = "New Project";
                BtnOpenProject.Text = "Open Project";
                BtnSaveProject.Text = "Save Project";
                label14.Text = "Initial Position";
                label21.Text = "Current Cycle";
                label1.Text = "Current Procedure";
                label12.Text = "Current Repetition";
                BtnRunProject.Text = "Run";
                BtnStopProject.Text = "Stop";

                Int16 i;

                for (i = 0; i < 6; i++)
                {
                    int int344;
                    // This is the English mirror of the combo rebuild. The two items are added in
                    // the same order as the Chinese branch, so the saved index lands on the
                    // matching choice.
                    int344 = CboInitPos[i].SelectedIndex;
                    CboInitPos[i].Items.Clear();
                    CboInitPos[i].Items.Add("Current Position");
                    CboInitPos[i].Items.Add("Return to Zero");
                    CboInitPos[i].SelectedIndex = int344;

                    // The reverse match compares against the exact Chinese strings built from
                    // StrAxisNameCh[i]. Only the three known forms are converted, and any other
                    // status text keeps its current wording.
                    if (tStuCurrStatus[i].Text == StrAxisNameCh[i] + "状态：已停止   ")
                    {
                        tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Stopped   ";
                    }
                    else if (tStuCurrStatus[i].Text == StrAxisNameCh[i] + "状态：移动已停止   ")
                    {
                        tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: Movement stopped   ";
                    }
                    else if (tStuCurrStatus[i].Text == StrAxisNameCh[i] + "状态：")
                    {
                        tStuCurrStatus[i].Text = "Status of " + StrAxisNameEn[i] + " axis: ";
                    }

                }

                //运行进度
                for (i = 0; i < GrdProject.Rows.Count; ++i)
                {
                    // The Chinese axis names are mapped back to the English names that the Chinese
                    // branch above expects. This keeps a grid switched back and forth stable, for
                    // example "X-Axis" to "X轴" and back to "X-Axis".
                    switch (GrdProject.Rows[i].Cells[1].Value.ToString())
                    {
                        case "X轴":
                            GrdProject.Rows[i].Cells[1].Value = "X-Axis";
                            break;
                        case "Y轴":
                            GrdProject.Rows[i].Cells[1].Value = "Y-Axis";
                            break;
                        case "Z轴":
                            GrdProject.Rows[i].Cells[1].Value = "Z-Axis";
                            break;
                        case "R轴":
                            GrdProject.Rows[i].Cells[1].Value = "R-Axis";
                            break;
                        case "T1轴":
                            GrdProject.Rows[i].Cells[1].Value = "T1-Axis";
                            break;
                        case "T2轴":
                            GrdProject.Rows[i].Cells[1].Value = "T2-Axis";
                            break;
                    }

                    // As in the Chinese branch, an empty column 7 is left empty. Only the exact
                    // "是" becomes "Yes", and every other value becomes "No".
                    if (GrdProject.Rows[i].Cells[7].Value != null)
                    {
                        if (GrdProject.Rows[i].Cells[7].Value.ToString() == "是")
                            GrdProject.Rows[i].Cells[7].Value = "Yes";
                        else
                            GrdProject.Rows[i].Cells[7].Value = "No";
                    }

                    // Column 9 is always rewritten: "是" gives "Yes", and anything else gives "No".
                    if (GrdProject.Rows[i].Cells[9].Value.ToString() == "是")
                        GrdProject.Rows[i].Cells[9].Value = "Yes";
                    else
                        GrdProject.Rows[i].Cells[9].Value = "No";
                }

                int int3;
                // The yes/no combos keep index 0 as yes and index 1 as no, so restoring the saved
                // index preserves the selection across the language change.
                int3 = CboWaitInputSignal.SelectedIndex;
                CboWaitInputSignal.Items.Clear();
                CboWaitInputSignal.Items.Add("Yes");
                CboWaitInputSignal.Items.Add("No");
                CboWaitInputSignal.SelectedIndex = int3;

                //显示提示
                int3 = CboDisplayPrompt.SelectedIndex;
                CboDisplayPrompt.Items.Clear();
                CboDisplayPrompt.Items.Add("Yes");
                CboDisplayPrompt.Items.Add("No");
                CboDisplayPrompt.SelectedIndex = int3;

            }

            // The same language code is handed to all three controller objects after the form's
            // own texts are set, whichever controller type is active.
            sC3U1.Language = ShrLanguage;
            sC10U1.Language = ShrLanguage;
            SPU1.Language = ShrLanguage;

            Int16 i2;
            int int1;
            // The axis list is rebuilt below, so its selection is saved here and restored after
            // the new list is filled.
            int1 = CboUseAxis.SelectedIndex;

            //当前使用轴列表
            if (ShrSCType == 0)
            {
                Refresh34PosAndUnit();
                CboUseAxis.Items.Clear();
                for (i2 = 0; i2 < 6; ++i2)
                {
                    if (sC3U1.GetType(i2) != 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            CboUseAxis.Items.Add(StrAxisNameCh[i2]);
                        }
                        else
                        {
                            CboUseAxis.Items.Add(StrAxisNameEn[i2]);
                        }
                    }
                }
            }
            else if (ShrSCType == 1)
            {

                CboUseAxis.Items.Clear();
                for (i2 = 0; i2 < 6; ++i2)
                {
                    // Type 1 decides which axes to list from the form's own int5BAxisType array
                    // rather than a controller query, and no refresh call comes first.
                    if (int5BAxisType[i2] != 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            CboUseAxis.Items.Add(StrAxisNameCh[i2]);
                        }
                        else
                        {
                            CboUseAxis.Items.Add(StrAxisNameEn[i2]);
                        }
                    }
                }
            }
            else if (ShrSCType == 2)
            {
                // Type 2 refreshes through Refresh10PosAndUnit and lists the axes that sC10U1
                // reports with a non-zero type.
                Refresh10PosAndUnit();
                CboUseAxis.Items.Clear();
                for (i2 = 0; i2 < 6; ++i2)
                {
                    if (sC10U1.GetType(i2) != 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            CboUseAxis.Items.Add(StrAxisNameCh[i2]);
                        }
                        else
                        {
                            CboUseAxis.Items.Add(StrAxisNameEn[i2]);
                        }
                    }
                }
            }
            else
            {
                // Every ShrSCType other than 0, 1 or 2 uses SPU1 to refresh and to decide which
                // axes are listed.
                RefreshSPPosAndUnit();
                CboUseAxis.Items.Clear();
                for (i2 = 0; i2 < 6; ++i2)
                {
                    if (SPU1.GetType(i2) != 0)
                    {
                        if (ShrLanguage == 0)
                        {
                            CboUseAxis.Items.Add(StrAxisNameCh[i2]);
                        }
                        else
                        {
                            CboUseAxis.Items.Add(StrAxisNameEn[i2]);
                        }
                    }
                }
            }

            // The list is filled from the same axis types as before, so as long as the enabled
            // axes have not changed, the saved position names the same axis in the new language.
            CboUseAxis.SelectedIndex = int1;
        }

        /// <summary>
        /// 切换至简体中文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MnuChinese_Click(object sender, EventArgs e)
        {
            // The code is set before anything else because ChangeLanguage and the child forms read
            // ShrLanguage to choose their texts.
            ShrLanguage = 0;

            // The two language items are checked as a pair so exactly one shows as active.
            MnuChinese.Checked = true;
            MnuEnglish.Checked = false;

            // The choice is written under section SystemSet, key Language, as "0", before the
            // interface is relabelled.
            MainClass.WriteToIni("SystemSet", "Language", ShrLanguage.ToString(), "ConnectParam.ini");
            ChangeLanguage();

            // Each child form whose shown flag is set is shown, given the new language and then
            // refreshed, so the values it displays are redrawn under the new captions. Forms whose
            // flag is false are not touched here.
            if (frmConnectShow)
            {
                frmConnect.Show();
                frmConnect.ChangeLanguage();
                frmConnect.RefreshShow();
            }

            if (frm5BParamShow)
            {
                frm5BParam.Show();
                frm5BParam.ChangeLanguage();
                frm5BParam.RefreshParam();
            }

            if (frmAboutShow)
            {
                frmAbout.Show();
                frmAbout.ChangeLanguage();
            }
        }

        /// <summary>
        /// 切换至英文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MnuEnglish_Click(object sender, EventArgs e)
        {
            // This mirrors MnuChinese_Click with code 1, which the file stores as "1" and which
            // ChangeLanguage treats as English.
            ShrLanguage = 1;

            MnuChinese.Checked = false;
            MnuEnglish.Checked = true;

            // The code is persisted before relabelling, as in the Chinese handler.
            MainClass.WriteToIni("SystemSet", "Language", ShrLanguage.ToString(), "ConnectParam.ini");
            ChangeLanguage();

            // The open child forms are relocalized in the same order as in the Chinese handler:
            // connection, 5B parameters, then About.
            if (frmConnectShow)
            {
                frmConnect.Show();
                frmConnect.ChangeLanguage();
                frmConnect.RefreshShow();
            }

            if (frm5BParamShow)
            {
                frm5BParam.Show();
                frm5BParam.ChangeLanguage();
                frm5BParam.RefreshParam();
            }

            if (frmAboutShow)
            {
                frmAbout.Show();
                frmAbout.ChangeLanguage();
            }
        }

        /// <summary>
        /// 窗体大小发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // Any exception while placing the groups is discarded. Groups after the failing line
            // keep their previous position until the next resize.
            try
            {
                // Each operation group is centered with a 10-pixel shift to the left, using
                // integer division. For example, a form 1000 wide with a group 600 wide gives Left
                // = 500 - 300 - 10 = 190. Top is centered with no offset.
                groupBox3.Left = this.Width / 2 - groupBox3.Width / 2 - 10;
                groupBox3.Top = this.Height / 2 - (groupBox3.Height / 2);

                GrpOperat5B.Left = this.Width / 2 - (GrpOperat5B.Width / 2) - 10;
                GrpOperat5B.Top = this.Height / 2 - (GrpOperat5B.Height / 2);

                GrpOperat34.Left = this.Width / 2 - (GrpOperat34.Width / 2) - 10;
                GrpOperat34.Top = this.Height / 2 - (GrpOperat34.Height / 2);

                // The logo is pinned to the bottom-right corner with fixed margins. For example, a
                // 1000×700 form and a 120×80 logo give Left = 1000 - 120 - 15 = 865 and Top = 700
                // - 80 - 60 = 560.
                PicLogo.Left = this.Width - PicLogo.Width - 15;
                PicLogo.Top = this.Height - PicLogo.Height - 60;

                GrpOperat10.Left = this.Width / 2 - (GrpOperat10.Width / 2) - 10;
                GrpOperat10.Top = this.Height / 2 - (GrpOperat10.Height / 2);

                GrpOperatSP.Left = this.Width / 2 - (GrpOperatSP.Width / 2) - 10;
                GrpOperatSP.Top = this.Height / 2 - (GrpOperatSP.Height / 2);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 手动运行工具条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TolManual_Click(object sender, EventArgs e)
        {
            // Before switching to manual mode, each controller type runs its own busy check. On a
            // busy result a message in the current language is shown and the view stays unchanged.
            if (ShrSCType == 0)////386
            {
                if (sC3U1.BusyStatus)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Communication is busy, just a moment, please.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
            }
            else if (ShrSCType == 1)////5B
            {
                // For type 1 the check runs only while bln5BConnect is set, and only on axes with
                // a non-zero int5BAxisType. Such an axis blocks the switch when its
                // shr5BAxisMoveStatus is 0 or its shr5BMoveType is non-zero.
                for (Int16 i = 0; i < 6; ++i)
                {
                    if (bln5BConnect && int5BAxisType[i] != 0)
                    {
                        if (shr5BAxisMoveStatus[i] == 0 || shr5BMoveType[i] != 0)
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Movement axis is running, pls wait.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            return;
                        }
                    }
                }
            }
            else if (ShrSCType == 2)////10S
            {
                for (Int16 i = 0; i < 6; ++i)
                {
                    // For 10S, any axis reporting movement blocks the switch, but only while the
                    // controller and that axis are connected.
                    if (sC10U1.ConnectStatus && sC10U1.GetAxisConnectStatus(i) && sC10U1.GetMoveStatus(i))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Communication is busy, just a moment, please.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
            }
            else////SP
            {
                // For every type other than 0, 1 or 2, the check uses SPU1 and the same three
                // conditions as the type 2 branch.
                for (Int16 i = 0; i < 6; ++i)
                {
                    if (SPU1.ConnectStatus && SPU1.GetAxisConnectStatus(i) && SPU1.GetMoveStatus(i))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Communication is busy, just a moment, please.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
            }


            // The manual and auto toolbar buttons are checked as a pair.
            TolAutoRun.Checked = false;
            TolManual.Checked = true;

            // Only the manual group for the active controller type is made visible, after its
            // DisplayOperationInterface call where there is one. Type 1 has no such call. The
            // other groups' visibility is not changed here, apart from hiding groupBox3.
            if (ShrSCType == 0)////386
            {
                sC3U1.DisplayOperationInterface();////SC3U.cs
                GrpOperat34.Visible = true;
            }
            else if (ShrSCType == 1)////5B
            {
                GrpOperat5B.Visible = true;
            }
            else if (ShrSCType == 2)////10S
            {
                sC10U1.DisplayOperationInterface();
                GrpOperat10.Visible = true;
            }
            else////SP
            {
                SPU1.DisplayOperationInterface();
                GrpOperatSP.Visible = true;
            }

            groupBox3.Visible = false;
        }

        /// <summary>
        /// The toolbar connect button reuses the menu handler, so both entry points behave
        /// identically.
        /// </summary>
        private void TolConnect_Click(object sender, EventArgs e)
        {
            MnuConnect_Click(sender,e);
        }

        /// <summary>
        /// The toolbar set-parameters button reuses the menu handler.
        /// </summary>
        private void TolSetParam_Click(object sender, EventArgs e)
        {
            MnuSetParam_Click(sender,e);
        }

        /// <summary>
        /// 自动运行工具条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TolAutoRun_Click(object sender, EventArgs e)
        {
            // The same busy checks as TolManual_Click guard the switch to automatic mode, with the
            // same per-type conditions and messages.
            if (ShrSCType == 0)////386
            {
                if (sC3U1.BusyStatus)
                {
                    if (ShrLanguage == 0)
                    {
                        MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Communication is busy, just a moment, please.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
            }
            else if (ShrSCType == 1)////5B
            {
                // As in the manual handler, a connected type 1 controller blocks on any configured
                // axis whose move status is 0 or whose move type is non-zero.
                for (Int16 i = 0; i < 6; ++i)
                {
                    if (bln5BConnect && int5BAxisType[i] != 0)
                    {
                        if (shr5BAxisMoveStatus[i] == 0 || shr5BMoveType[i] != 0)
                        {
                            if (ShrLanguage == 0)
                            {
                                MessageBox.Show("当前移动轴仍在运行中，请等待.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show("Movement axis is running, pls wait.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            return;
                        }
                    }
                }
            }
            else if (ShrSCType == 2)////10S
            {
                // Type 2 blocks while the controller, that axis's connection and that axis's move
                // status are all true.
                for (Int16 i = 0; i < 6; ++i)
                {
                    if (sC10U1.ConnectStatus && sC10U1.GetAxisConnectStatus(i) && sC10U1.GetMoveStatus(i))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Communication is busy, just a moment, please.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
            }
            else////SP
            {
                // The remaining types use SPU1 with the same three-part condition.
                for (Int16 i = 0; i < 6; ++i)
                {
                    if (SPU1.ConnectStatus && SPU1.GetAxisConnectStatus(i) && SPU1.GetMoveStatus(i))
                    {
                        if (ShrLanguage == 0)
                        {
                            MessageBox.Show("通讯忙，请稍候！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Communication is busy, just a moment, please.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
            }

            TolAutoRun.Checked = true;
            TolManual.Checked = false;

            // All four manual groups are hidden, whatever the type, so a manual view left from an
            // earlier controller type does not stay on screen.
            GrpOperat34.Visible = false;
            GrpOperat5B.Visible = false;
            GrpOperat10.Visible = false;
            GrpOperatSP.Visible = false;

            // Only the current-value group matching ShrSCType is made visible. Groups for other
            // types keep whatever visibility they already had.
            if (ShrSCType == 0)////386
            {
                Grp34.Visible = true;
            }
            else if (ShrSCType == 1)////5B
            {
                Grp5B.Visible = true;
            }
            else if (ShrSCType == 2)////10S
            {
                Grp10.Visible = true;
            }
            else////SP
            {
                GrpSP.Visible = true;
            }

            // groupBox3 is shown last. TolManual_Click hides it again when manual mode is chosen.
            groupBox3.Visible = true;
        }

        /// <summary>
        /// 386定时器时间到(2秒)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer34_Tick(object sender, EventArgs e)
        {
            // Once frmMainShow is false the timer is stopped, but this tick still completes one
            // position refresh below.
            if (!frmMainShow)
            {
                Timer34.Stop();
            }

            Refresh34PosAndUnit();
        }

        /// <summary>
        /// 5B参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn5BParaSet_Click(object sender, EventArgs e)
        {
            // The parameter dialog opens only while bln5BConnect is set. Otherwise a message in
            // the current language is shown and nothing else happens.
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

            // A new Frm5BParam is created only when frm5BParamShow is false. Otherwise the
            // existing instance is reused.
            if (!frm5BParamShow)
            {
                frm5BParam = new Frm5BParam(this);
            }

            // The dialog is shown modally, so the main form waits here until it closes.
            frm5BParam.ShowDialog();
        }

        /// <summary>
        /// 显示关于我们
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TolAbout_Click(object sender, EventArgs e)
        {
            // The toolbar About button reuses the menu handler.
            MnuAbout_Click(sender, e);
        }
    }
}
