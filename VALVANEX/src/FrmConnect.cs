/*
 * Implements the connection dialog: the user picks one of four controller families, chooses serial
 * ports or the network for it, can switch the first family's network address, and can turn on one
 * of two handle inputs. The form owns no connection state; it reads and writes fields, timers,
 * port objects and panels on the FrmMain passed to its constructor. Load fills the port lists, the
 * handle device list and the checkboxes from that state. BtnConnect_Click then rebuilds the
 * connection, persists the choice to ConnectParam.ini and calls RefreshShow, which paints the
 * status labels and radio buttons from frmMain's state again. The static frmMain.frmConnectShow
 * flag is set on load and cleared on close so the main form can tell the dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace VALVANEX
{
    public partial class FrmConnect : Form
    {
        //主界面窗体
        private FrmMain frmMain;


        /// <summary>
        /// Leaves frmMain null, while Load and every button handler dereference it; the FrmMain
        /// overload below is the one that sets it.
        /// </summary>
        public FrmConnect()
        {
            InitializeComponent();
        }

        //主构造
        public FrmConnect(FrmMain fMain)
        {
            InitializeComponent();
            // Kept as the single link to the main window: every status flag, port object, timer
            // and panel this form touches is reached through it.
            this.frmMain = fMain;
        }
        
        //加载窗体
        private void FrmConnect_Load(object sender, EventArgs e)
        {
            // Int16 counter, so the loop bound of 50 is far inside its range.
            Int16 i;

            //初始化串口名称
            for (i = 0; i <= 50; i++)
            {
                // Runs i from 0 to 50, so each of the five lists gets the same 51 entries "COM1"
                // through "COM51", and list index n always holds "COM(n+1)"; BtnConnect_Click and
                // RefreshShow depend on that offset of one.
                Cbo232Port.Items.Add("COM" + (i + 1).ToString());
                Cbo485Port.Items.Add("COM" + (i + 1).ToString());
                Cbo232Port34.Items.Add("COM" + (i + 1).ToString());
                Cbo485Port10.Items.Add("COM" + (i + 1).ToString());
                Cbo485PortSP.Items.Add("COM" + (i + 1).ToString());
            }

            //初始化手柄
            CboHandShank.Items.Clear();
            // Hid.GetHidDeviceList fills this list through its ref parameter; its strings become
            // the handle choices, and an empty list is later refused by BtnConnect_Click.
            List<string> arrlstHandInfo = new List<string>();
            Hid.GetHidDeviceList(ref arrlstHandInfo);
            CboHandShank.Items.AddRange(arrlstHandInfo.ToArray());

            //如果启用了手柄，初始化手柄详细信息
            ChkPS1.Checked = Convert.ToBoolean(frmMain.shrUse7SCUSBPS1);
            ChkPS2.Checked = Convert.ToBoolean(frmMain.shrUse7SCUSBPS2);
            // Sets the enable state again after both assignments, so it reflects the final pair of
            // checkbox values and not the last handler to run.
            if (ChkPS1.Checked || ChkPS2.Checked)
            {
                CboHandShank.Enabled = true;
            }
            else
            {
                CboHandShank.Enabled = false;
            }

            // Restores the previously used handle device; with a DropDownList style the text only
            // takes effect when it matches an entry already loaded above.
            if (frmMain.StrHandShank != "")
            {
                CboHandShank.Text = frmMain.StrHandShank;
            }

            // Language texts are applied before RefreshShow so the status labels it writes come
            // out in the same language as the rest of the form.
            ChangeLanguage();
            RefreshShow();

            //显示运动控制器IP
            LblIP.Text = frmMain.str5BIPAddress;

            // Marks the dialog as open on the main form; FrmConnect_FormClosing clears it again.
            frmMain.frmConnectShow = true;
        }

        //进行连接
        private void BtnConnect_Click(object sender, EventArgs e)
        {
            // This buffer is not read later in this method.
            byte[] arrbytAddress = new byte[15];
            // The address-change box stays disabled unless the first-family branch below ends with
            // a live connection, so the address can only be changed on a connected controller.
            groupBox1.Enabled = false;
            // All three serial port objects are closed up front, whatever family is chosen, so
            // only the one selected below gets reopened.
            frmMain.sC3U1.ClosePort();    //关闭MOC-01/MOC-02 系列
            frmMain.SPU1.ClosePort();     //关闭MOC-05 系列
            frmMain.sC10U1.ClosePort();   //关闭MOC-04 系列
            Int16 i;
            // Snapshot of the family before this click; compared at the end to decide whether the
            // project grid must be emptied.
            Int16 shrTypetemp = frmMain.ShrSCType;

            // When a handle is enabled, both an empty device list and an empty selection stop the
            // whole connect with a message in the current language before any controller is
            // touched.
            if (ChkPS1.Checked || ChkPS2.Checked)
            {
                if (CboHandShank.Items.Count == 0)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("手柄信息列表为空，请检查后再使用.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The handle information list is empty, please check before use.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                else
                {
                    if (CboHandShank.Text == "")
                    {
                        if (frmMain.ShrLanguage == 0)
                        {
                            MessageBox.Show("手柄详细信息未选择，请选择后再使用.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Handle details are not selected, please select before use.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }
                }
            }


            // An open board from the first family is shut down first: axes 0 to 5 are stopped
            // through smc_stop, then the board on _ConnectNo is closed, so a reconnect or switch
            // of family starts from a closed handle.
            if (frmMain.bln5BConnect == true)
            {
                //关闭轴
                for (UInt16 axis = 0; axis < 6; axis++)
                    Leadshine.SMC.IDE.Motion.LTSMC.smc_stop(frmMain._ConnectNo, axis, 1);
                Leadshine.SMC.IDE.Motion.LTSMC.smc_board_close(frmMain._ConnectNo);
            }
            //选择控制器
            if (RadConnect34.Checked == true)
            {
                // Port text is "COM" plus a number, so Substring(3) of "COM12" gives "12". Text of
                // three characters or fewer (empty or just "COM") is rejected before Substring
                // could fail, and IsNumber guards the Convert below.
                if (Cbo232Port34.Text.Length <= 3 || !frmMain.IsNumber(Cbo232Port34.Text.Substring(3)))
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("MOC-01/MOC-02系列的串口号必须为数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The serial port No. of MOC-01/MOC-02 series must be a numeric value.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo232Port34.Focus();
                    return;
                }
                // Values pass the numeric check but must also be at least 1; with the list built
                // in Load this always holds, but it protects the Convert result handed to
                // ConnectPort.
                if (Convert.ToInt16(Cbo232Port34.Text.Substring(3)) <= 0)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("MOC-01/MOC-02系列的串口号必须为大于0的数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The serial port No. of MOC-01/MOC-02 series must be greater than 0.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo232Port34.Focus();
                    return;
                }
                BtnConnect.Enabled = false;

                // ShrSCType codes used throughout: 0 for this family (Grd34), 1 for Grd5B, 2 for
                // Grd10, 3 for GrdSP. RefreshShow and the INI value both use the same numbering.
                frmMain.ShrSCType = 0;
                // The polling timers of the other families are stopped before this family's port
                // is opened and Timer34 started, so only one family is polled at a time.
                frmMain.Timer5B.Stop();
                frmMain.Timer10.Stop();
                frmMain.TimerSP.Stop();
                frmMain.sC3U1.ConnectPort(Convert.ToInt16(Cbo232Port34.Text.Substring(3)));
                // Persists the list index plus one, so choosing "COM3" (index 2) stores 3;
                // RefreshShow subtracts one again to reselect it.
                frmMain.shr232Port34 = Convert.ToInt16(Cbo232Port34.SelectedIndex + 1);
                // Positions are refreshed only when the port is open and the parameters were read;
                // the loop covers axes 0 to 5 and skips any axis whose GetType is 0.
                if ((frmMain.sC3U1.ConnectStatus == true) && (frmMain.sC3U1.ParameterFlag == true))
                {
                    for (i = 0; i < 6; i++)
                    {
                        if (frmMain.sC3U1.GetType(i) != 0)
                        {
                            frmMain.sC3U1.RefreshCurrentPosition(i);
                        }
                    }
                }

                // Started even when the connect failed above; the status shown afterwards comes
                // from ConnectStatus in RefreshShow.
                frmMain.Timer34.Start();

                frmMain.Grp34.Visible = true; //绑定34系列显示内容
                frmMain.Grp5B.Visible = false;
                frmMain.Grp10.Visible = false;
                frmMain.GrpSP.Visible = false;
                // The operation panel is shown only while groupBox3 on the main form is hidden, so
                // the two never appear together.
                if (frmMain.groupBox3.Visible == false)
                {
                    frmMain.GrpOperat34.Visible = true;
                }
                frmMain.GrpOperat5B.Visible = false;
                frmMain.GrpOperat10.Visible = false;
                frmMain.GrpOperatSP.Visible = false;
                // Project grid columns 3, 7 and 8 are visible only for type 1, column 3 alone for
                // type 2, and none for types 0 and 3.
                frmMain.GrdProject.Columns[3].Visible = false;
                frmMain.GrdProject.Columns[7].Visible = false;
                frmMain.GrdProject.Columns[8].Visible = false;
                //隐藏5B参数显示
                if (frmMain.frm5BParamShow == true)
                {
                    frmMain.frm5BParam.Close();
                }

                frmMain.MnuSaveParam.Visible = false;
                frmMain.MnuLoadParam.Visible = false;
            }
            else if (RadConnect5B.Checked == true)
            {
                // Both the 232 and 485 selections are checked for every mode, including the
                // network mode, because Connect5BController below receives both port numbers
                // regardless of mode.
                if (Cbo232Port.Text.Length <= 3 || !frmMain.IsNumber(Cbo232Port.Text.Substring(3)))
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("232串口号必须为数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The RS232 must be a numeric value.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo232Port.Focus();
                    return;
                }
                if (Convert.ToInt16(Cbo232Port.Text.Substring(3)) <= 0)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("232串口号必须为大于0的数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The RS232 must be greater than 0.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo232Port.Focus();
                    return;
                }

                if (Cbo485Port.Text.Length <= 3 || !frmMain.IsNumber(Cbo485Port.Text.Substring(3)))
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("485串口号必须为数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The RS485 must be a numeric value.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo485Port.Focus();
                    return;
                }
                if (Convert.ToInt16(Cbo485Port.Text.Substring(3)) <= 0)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("485串口号必须为大于0的数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The RS485 must be greater than 0.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo485Port.Focus();
                    return;
                }
                BtnConnect.Enabled = false;

                // Mode code handed to Connect5BController: 2 for network, 1 for 232, 3 for 485.
                // Only the port of the chosen serial mode is stored back to frmMain.
                if (RadWAN.Checked == true)
                {
                    i = 2;
                }
                else if (Rad232Port.Checked == true)
                {
                    i = 1;
                    frmMain.shr232Port5B = Convert.ToInt16(Cbo232Port.SelectedIndex + 1);
                }
                else
                {
                    i = 3;
                    frmMain.shr485Port5B = Convert.ToInt16(Cbo485Port.SelectedIndex + 1);
                }
                frmMain.ShrSCType = 1;
                // No timer is started in this branch; the other three families' timers are only
                // stopped.
                frmMain.Timer34.Stop();
                frmMain.Timer10.Stop();
                frmMain.TimerSP.Stop();
                // The result is read back from frmMain.bln5BConnect rather than from a return
                // value, so the checks below must follow this call.
                frmMain.Connect5BController(i, Convert.ToInt16(Cbo232Port.Text.Substring(3)), Convert.ToInt16(Cbo485Port.Text.Substring(3)));
                if (frmMain.bln5BConnect == true)
                {
                    // Shows the address the main form holds after connecting and reopens the
                    // address-change box that was disabled at the top.
                    LblIP.Text = frmMain.str5BIPAddress;
                    groupBox1.Enabled = true;
                }
                // Parameters are loaded only for a live connection and only when BlnAdmi is set.
                if ((frmMain.bln5BConnect == true) && (frmMain.BlnAdmi == true))
                {
                    frmMain.Load5BParam();
                }
                frmMain.Grp34.Visible = false;
                frmMain.Grp5B.Visible = true;
                frmMain.Grp10.Visible = false;
                frmMain.GrpSP.Visible = false;
                frmMain.GrpOperatSP.Visible = false;
                frmMain.GrpOperat34.Visible = false;
                frmMain.GrpOperat10.Visible = false;
                if (frmMain.groupBox3.Visible == false)
                {
                    frmMain.GrpOperat5B.Visible = true;
                }
                // Unlike the other families, type 1 shows all three extra grid columns and the
                // parameter save and load menus.
                frmMain.GrdProject.Columns[3].Visible = true;
                frmMain.GrdProject.Columns[7].Visible = true;
                frmMain.GrdProject.Columns[8].Visible = true;

                frmMain.MnuSaveParam.Visible = true;
                frmMain.MnuLoadParam.Visible = true;

                // With no connection, the six negative and six positive limit indicators are
                // forced to the Red image so no earlier readings remain on screen.
                if (frmMain.bln5BConnect == false)  //如果连接不成功， 先将模拟数据清零
                {
                    for (i = 0; i < 6; i++)
                    {
                        frmMain.Pic5BNegaLimiStatus[i].Image = VALVANEX.Properties.Resources.Red;
                        frmMain.Pic5BPosiLimiStatus[i].Image = VALVANEX.Properties.Resources.Red;
                    }
                }
            }
            else if (RadConnect10.Checked == true)
            {
                // Same "COM" prefix parsing and two checks as the first family, applied to the
                // single 485 port of this family.
                if (Cbo485Port10.Text.Length <= 3 || !frmMain.IsNumber(Cbo485Port10.Text.Substring(3)))
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("MOC-04系列的串口号必须为数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The serial port No. of MOC-04 series must be a numeric value.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo485Port10.Focus();
                    return;
                }
                if (Convert.ToInt16(Cbo485Port10.Text.Substring(3)) <= 0)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("MOC-04系列的串口号必须为大于0的数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The serial port No. of MOC-04 series must be greater than 0.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo485Port10.Focus();
                    return;
                }
                BtnConnect.Enabled = false;

                // Type 2: other families' timers stopped, port opened, its index plus one stored,
                // then Timer10 started.
                frmMain.ShrSCType = 2;
                frmMain.Timer34.Stop();
                frmMain.Timer5B.Stop();
                frmMain.TimerSP.Stop();
                frmMain.sC10U1.ConnectPort(Convert.ToInt16(Cbo485Port10.Text.Substring(3)));
                frmMain.shr485Port10 = Convert.ToInt16(Cbo485Port10.SelectedIndex + 1);
                frmMain.Timer10.Start();
                frmMain.Grp34.Visible = false;
                frmMain.Grp5B.Visible = false;
                frmMain.Grp10.Visible = true;
                frmMain.GrpSP.Visible = false;
                frmMain.GrpOperatSP.Visible = false;
                if (frmMain.groupBox3.Visible == false)
                {
                    frmMain.GrpOperat10.Visible = true;
                }
                frmMain.GrpOperat5B.Visible = false;
                frmMain.GrpOperat34.Visible = false;
                frmMain.GrdProject.Columns[3].Visible = true;
                frmMain.GrdProject.Columns[7].Visible = false;
                frmMain.GrdProject.Columns[8].Visible = false;
                //隐藏5B参数显示
                if (frmMain.frm5BParamShow == true)
                {
                    frmMain.frm5BParam.Close();
                }

                frmMain.MnuSaveParam.Visible = false;
                frmMain.MnuLoadParam.Visible = false;
            }
            else
            {
                // Last branch, reached when none of the other three radios is checked, so it
                // serves type 3 (GrdSP).
                if (Cbo485PortSP.Text.Length <= 3 || !frmMain.IsNumber(Cbo485PortSP.Text.Substring(3)))
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("MOC-05系列的串口号必须为数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The serial port No. of MOC-05 series must be a numeric value.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo485PortSP.Focus();
                    return;
                }
                if (Convert.ToInt16(Cbo485PortSP.Text.Substring(3)) <= 0)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        MessageBox.Show("MOC-05系列的串口号必须为大于0的数值.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The serial port No. of MOC-05 series must be greater than 0.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    Cbo485PortSP.Focus();
                    return;
                }
                BtnConnect.Enabled = false;

                // Type 3 follows the same order as type 2: stop other timers, open SPU1, store the
                // port, start TimerSP.
                frmMain.ShrSCType = 3;
                frmMain.Timer34.Stop();
                frmMain.Timer5B.Stop();
                frmMain.Timer10.Stop();
                frmMain.SPU1.ConnectPort(Convert.ToInt16(Cbo485PortSP.Text.Substring(3)));
                frmMain.shr485PortSP = Convert.ToInt16(Cbo485PortSP.SelectedIndex + 1);
                frmMain.TimerSP.Start();
                frmMain.Grp34.Visible = false;
                frmMain.Grp5B.Visible = false;
                frmMain.Grp10.Visible = false;
                frmMain.GrpSP.Visible = true;
                // GrpOperatSP is first hidden, then shown again if groupBox3 is not visible,
                // giving the same rule as the other branches.
                frmMain.GrpOperatSP.Visible = false;
                if (frmMain.groupBox3.Visible == false)
                {
                    frmMain.GrpOperatSP.Visible = true;
                }
                frmMain.GrpOperat5B.Visible = false;
                frmMain.GrpOperat34.Visible = false;
                frmMain.GrpOperat10.Visible = false;
                frmMain.GrdProject.Columns[3].Visible = false;
                frmMain.GrdProject.Columns[7].Visible = false;
                frmMain.GrdProject.Columns[8].Visible = false;
                //隐藏5B参数显示
                if (frmMain.frm5BParamShow == true)
                {
                    frmMain.frm5BParam.Close();
                }

                frmMain.MnuSaveParam.Visible = false;
                frmMain.MnuLoadParam.Visible = false;
            }
            
            //判断是否下拉选择的控制器
            if (shrTypetemp != frmMain.ShrSCType)
            {
                // Project rows belong to one family, so they are cleared only when the family
                // changed; for example going from type 1 to type 0 empties the grid, while
                // reconnecting type 1 keeps it.
                if (frmMain.GrdProject.RowCount != 0)
                {
                    frmMain.GrdProject.Rows.Clear();
                }
            }    
            // Reached by every branch that passed validation, including failed connects, so the
            // button is always usable again.
            BtnConnect.Enabled = true;
            // Every path that reaches here writes the family code, even when the connect failed.
            MainClass.WriteToIni("Connect", "SCType", frmMain.ShrSCType.ToString(), "ConnectParam.ini");

            //保存手柄信息
            if (ChkPS1.Checked || ChkPS2.Checked)
            {
                // The old handle session is closed before opening the selected device, so changing
                // the entry replaces the connection; the device text is saved only in this case.
                frmMain.frmHandShank.HandShankDisConnect();
                frmMain.frmHandShank.HandShankConnect(CboHandShank.Text);
                frmMain.StrHandShank = CboHandShank.Text;
                MainClass.WriteToIni("Connect", "HandShank", frmMain.StrHandShank, "ConnectParam.ini");
            }
            // Convert.ToInt16 of a bool gives 1 or 0, the same values Load turns back into
            // checkbox states.
            frmMain.shrUse7SCUSBPS1 = Convert.ToInt16(ChkPS1.Checked);
            frmMain.shrUse7SCUSBPS2 = Convert.ToInt16(ChkPS2.Checked);
            MainClass.WriteToIni("Connect", "Use7SC-USB-PS1", frmMain.shrUse7SCUSBPS1.ToString(), "ConnectParam.ini");
            MainClass.WriteToIni("Connect", "Use7SC-USB-PS2", frmMain.shrUse7SCUSBPS2.ToString(), "ConnectParam.ini");
            // Repaints all labels from the state just changed, so the dialog shows the result of
            // this attempt.
            RefreshShow();
        }

        //关闭窗体
        private void FrmConnect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the open flag set in Load whenever the form closes, whether by BtnClose or
            // the window frame.
            frmMain.frmConnectShow = false;
        }

        //刷新显示
        public void RefreshShow()
        {
            //默认颜色显示
            if (frmMain.ShrLanguage == 0)
            {
                // Every status label is reset to "not connected" in red first; the branches below
                // only turn the active family's label green, so labels of other families never
                // keep a stale green.
                LblWAN.Text = "未  连  接";
                Lbl232Port.Text = "未  连  接";
                Lbl485Port.Text = "未  连  接";
                Lbl232Port34.Text = "未  连  接";
                Lbl485Port10.Text = "未  连  接";
                Lbl485PortSP.Text = "未  连  接";
                LblHandShank.Text = "未  连  接";
            }
            else
            {
                LblWAN.Text = "Not connected";
                Lbl232Port.Text = "Not connected";
                Lbl485Port.Text = "Not connected";
                Lbl232Port34.Text = "Not connected";
                Lbl485Port10.Text = "Not connected";
                Lbl485PortSP.Text = "Not connected";
                LblHandShank.Text = "Not connected";
            }
            LblWAN.ForeColor = Color.Red;
            Lbl232Port.ForeColor = Color.Red;
            Lbl485Port.ForeColor = Color.Red;
            Lbl232Port34.ForeColor = Color.Red;
            Lbl485Port10.ForeColor = Color.Red;
            Lbl485PortSP.ForeColor = Color.Red;
            LblHandShank.ForeColor = Color.Red;

            // Setting the radio fires its CheckedChanged handler, which enables the same groups
            // set on the following lines.
            if (frmMain.ShrSCType == 0)        //34系列
            {
                RadConnect34.Checked = true;
                Grd34.Enabled = true;
                Grd5B.Enabled = false;
                Grd10.Enabled = false;
                GrdSP.Enabled = false;
                if (frmMain.sC3U1.ConnectStatus == true)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        Lbl232Port34.Text = "已  连  接";
                    }
                    else
                    {
                        Lbl232Port34.Text = "Connected";
                    }
                    Lbl232Port34.ForeColor = Color.Lime;
                }
                else
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        Lbl232Port34.Text = "未  连  接";
                    }
                    else
                    {
                        Lbl232Port34.Text = "Not connected";
                    }
                    Lbl232Port34.ForeColor = Color.Red;
                }
            }
            else if (frmMain.ShrSCType == 1)  //5B系列
            {
                RadConnect5B.Checked = true;
                Grd34.Enabled = false;
                Grd5B.Enabled = true;
                Grd10.Enabled = false;
                GrdSP.Enabled = false;
                // Mode radios and labels of this family are touched only when connected;
                // shr5BConnMode 2 selects network, 1 selects 232, any other value selects 485,
                // matching the codes sent in BtnConnect_Click.
                if (frmMain.bln5BConnect == true)
                {
                    if (frmMain.shr5BConnMode == 2)
                    {
                        // Setting a mode radio also fires its handler, which sets the same combo
                        // enable states as the two lines after the label.
                        RadWAN.Checked = true;
                        if (frmMain.ShrLanguage == 0)
                        {
                            LblWAN.Text = "已  连  接";
                        }
                        else
                        {
                            LblWAN.Text = "Connected";
                        }
                        LblWAN.ForeColor = Color.Lime;
                        Cbo232Port.Enabled = false;
                        Cbo485Port.Enabled = false;
                    }
                    else if (frmMain.shr5BConnMode == 1)
                    {
                        Rad232Port.Checked = true;
                        if (frmMain.ShrLanguage == 0)
                        {
                            Lbl232Port.Text = "已  连  接";
                        }
                        else
                        {
                            Lbl232Port.Text = "Connected";
                        }
                        Lbl232Port.ForeColor = Color.Lime;
                        Cbo232Port.Enabled = true;
                        Cbo485Port.Enabled = false;

                    }
                    else
                    {
                        Rad485Port.Checked = true;
                        if (frmMain.ShrLanguage == 0)
                        {
                            Lbl485Port.Text = "已  连  接";
                        }
                        else
                        {
                            Lbl485Port.Text = "Connected";
                        }
                        Lbl485Port.ForeColor = Color.Lime;
                        Cbo232Port.Enabled = false;
                        Cbo485Port.Enabled = true;
                    }
                }
            }
            else if (frmMain.ShrSCType == 2)  //10系列
            {
                RadConnect10.Checked = true;
                Grd34.Enabled = false;
                Grd5B.Enabled = false;
                Grd10.Enabled = true;
                GrdSP.Enabled = false;
                if (frmMain.sC10U1.ConnectStatus == true)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        Lbl485Port10.Text = "已  连  接";
                    }
                    else
                    {
                        Lbl485Port10.Text = "Connected";
                    }
                    Lbl485Port10.ForeColor = Color.Lime;
                }
                else
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        Lbl485Port10.Text = "未  连  接";
                    }
                    else
                    {
                        Lbl485Port10.Text = "Not connected";
                    }
                    Lbl485Port10.ForeColor = Color.Red;
                }
            }
            else   //MOC-05系列
            {
                RadConnectSP.Checked = true;
                Grd34.Enabled = false;
                Grd5B.Enabled = false;
                Grd10.Enabled = false;
                GrdSP.Enabled = true;
                if (frmMain.SPU1.ConnectStatus == true)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        Lbl485PortSP.Text = "已  连  接";
                    }
                    else
                    {
                        Lbl485PortSP.Text = "Connected";
                    }
                    Lbl485PortSP.ForeColor = Color.Lime;
                }
                else
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        Lbl485PortSP.Text = "未  连  接";
                    }
                    else
                    {
                        Lbl485PortSP.Text = "Not connected";
                    }
                    Lbl485PortSP.ForeColor = Color.Red;
                }
            }
            // Stored port numbers run from 1, combo indexes from 0; a stored 3 selects index 2,
            // "COM3". The stored value must lie between 1 and 51 to fit the list built in Load.
            Cbo232Port34.SelectedIndex = frmMain.shr232Port34 - 1;
            Cbo232Port.SelectedIndex = frmMain.shr232Port5B - 1;
            Cbo485Port.SelectedIndex = frmMain.shr485Port5B - 1;
            Cbo485Port10.SelectedIndex = frmMain.shr485Port10 - 1;
            Cbo485PortSP.SelectedIndex = frmMain.shr485PortSP - 1;
            // The handle label turns green only when a handle is enabled and the handle form
            // reports a connection; otherwise it keeps the red reset from the top.
            if (ChkPS1.Checked || ChkPS2.Checked)
            {
                if (frmMain.frmHandShank.BlnHandShankConnect == true)
                {
                    if (frmMain.ShrLanguage == 0)
                    {
                        LblHandShank.Text = "已  连  接";
                    }
                    else
                    {
                        LblHandShank.Text = "Connected";
                    }
                    LblHandShank.ForeColor = Color.Lime;
                }
            }
        }

        //关闭连接窗体
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which clears frmMain.frmConnectShow.
            this.Close();
        }

        //网络连接
        private void RadWAN_CheckedChanged(object sender, EventArgs e)
        {
            // Handlers act only on the radio being checked; the unchecking radio's event leaves
            // the combos alone, so the final state is the one set by the newly checked mode.
            if (RadWAN.Checked == true)
            {
                Cbo232Port.Enabled = false;
                Cbo485Port.Enabled = false;
            }
        }

        //232串口连接
        private void Rad232Port_CheckedChanged(object sender, EventArgs e)
        {
            if (Rad232Port.Checked == true)
            {
                Cbo232Port.Enabled = true;
                Cbo485Port.Enabled = false;
            }
        }

        //485串口连接
        private void Rad485Port_CheckedChanged(object sender, EventArgs e)
        {
            if (Rad485Port.Checked == true)
            {
                Cbo232Port.Enabled = false;
                Cbo485Port.Enabled = true;
            }
        }

        //5B系列
        private void RadConnect5B_CheckedChanged(object sender, EventArgs e)
        {
            // The four family radios sit outside their group boxes, so each handler enables only
            // its own group and disables the other three by hand.
            if (RadConnect5B.Checked == true)
            {
                Grd34.Enabled = false;
                Grd5B.Enabled = true;
                Grd10.Enabled = false;
                GrdSP.Enabled = false;
            }
        }

        //34系列
        private void RadConnect34_CheckedChanged(object sender, EventArgs e)
        {
            if (RadConnect34.Checked == true)
            {
                Grd34.Enabled = true;
                Grd5B.Enabled = false;
                Grd10.Enabled = false;
                GrdSP.Enabled = false;
            }
        }
        public void ChangeLanguage()
        {
            // MainClass.GetControl runs first; the explicit assignments after it then set this
            // form's own texts, with ShrLanguage 0 giving the Chinese texts and any other value
            // English.
            MainClass.GetControl(this, frmMain.ShrLanguage);
            if (frmMain.ShrLanguage == 0)
            {
                this.Text = "连接设备";
                RadConnect34.Text = "连 接 MOC-01/MOC-02系 列 运 动 控 制 器";
                RadConnect5B.Text = "连 接 MOC-03系 列 运 动 控 制 器";
                RadConnect10.Text = "连 接 MOC-04系 列 运 动 控 制 器";
                RadConnectSP.Text = "连 接 MOC-05系 列 运 动 控 制 器";
                Grd34.Text = "MOC-01/MOC-02系列";
                label4.Text = "串  口  号";
                Grd5B.Text = "MOC-03系列";
                RadWAN.Text = "网  口  连  接";
                Rad232Port.Text = "232 串 口 连 接";
                Rad485Port.Text = "485 串 口 连 接";
                label1.Text = "串  口  号";
                label3.Text = "串  口  号";
                label2.Text = " IP 地 址：";
                GrdSP.Text = "MOC-05系列";
                label5.Text = "新   地   址";
                label8.Text = "串  口  号";
                Grd10.Text = "MOC-04系列";
                label6.Text = "串  口  号";
                BtnSetIP.Text = "确定";
                groupBox1.Text = "修改";
                groupBox2.Text = "手柄控制";
                BtnConnect.Text = "连接";
                BtnClose.Text = "关闭";
            }
            else
            {
                this.Text = "Connection Controller";
                RadConnect34.Text = "Connect MOC-01/MOC-02 Series Motion Controller";
                RadConnect5B.Text = "Connect MOC-03 Series Motion Controller";
                RadConnect10.Text = "Connect MOC-04 Series Motion Controller";
                RadConnectSP.Text = "Connect MOC-05 Series Motion Controller";
                Grd34.Text = "MOC-01/MOC-02 Series";
                label4.Text = "Serial No.";
                Grd5B.Text = "MOC-03 Series";
                RadWAN.Text = "Network Connection";
                Rad232Port.Text = "232 Serial Connection";
                Rad485Port.Text = "485 Serial Connection";
                label1.Text = "Serial No.";
                label3.Text = "Serial No.";
                label2.Text = "IP Address:";
                GrdSP.Text = "MOC-05 Series";
                label5.Text = "New Address";
                Grd10.Text = "MOC-04 Series";
                label6.Text = "Serial No.";
                label8.Text = "Serial No.";
                BtnSetIP.Text = "Set";
                groupBox1.Text = "Modify";
                groupBox2.Text = "Joystick";
                BtnConnect.Text = "Connect";
                BtnClose.Text = "Close";
            }
        }

        /// <summary>
        /// Waits without blocking the UI thread: it loops on Environment.TickCount, pumping
        /// messages with Application.DoEvents each pass.
        /// </summary>
        public void DelayWait(int milliSecond)
        {
            int start = Environment.TickCount;
            // Elapsed time is the absolute tick difference, compared against the requested
            // milliseconds.
            while (Math.Abs(Environment.TickCount - start) < milliSecond)  //毫秒
            {
                // Returns early when frmMain.frmMainShow is false, so the wait ends as soon as the
                // main window reports it has closed.
                if (frmMain.frmMainShow == false)
                { return; }
                Application.DoEvents();
            }
        }

        //设置IP
        private void BtnSetIP_Click(object sender, EventArgs e)
        {
            byte[] arrbytAddress = new byte[15];
            BtnSetIP.Enabled = false;
            ASCIIEncoding AsciiEncoding = new ASCIIEncoding();
            arrbytAddress = AsciiEncoding.GetBytes(TxtIPAddress.Text + "\0");
            //设置IP
            Leadshine.SMC.IDE.Motion.LTSMC.smc_set_ipaddr(frmMain._ConnectNo, arrbytAddress);
            //等待运动控制器重新上电，延时1000ms
            DelayWait(1000);
            //读取运动控制器的IP
            arrbytAddress = new byte[16];
            // A fresh 16 byte buffer receives the address read back from the controller, after the
            // one second wait above.
            Leadshine.SMC.IDE.Motion.LTSMC.smc_get_ipaddr(frmMain._ConnectNo, arrbytAddress);
            frmMain.str5BIPAddress = AsciiEncoding.GetString(arrbytAddress);
            // The buffer is cut at its first NUL so padding bytes do not end up in the shown or
            // saved address.
            if (frmMain.str5BIPAddress.IndexOf("\0") > 0)
            {
                frmMain.str5BIPAddress = frmMain.str5BIPAddress.Substring(0, frmMain.str5BIPAddress.IndexOf("\0"));
            }
            //显示IP
            LblIP.Text = frmMain.str5BIPAddress;
            //保存IP
            Program.WritePrivateProfileString("Connect", "IPAddress", frmMain.str5BIPAddress.ToString(), frmMain.strConnectFilePath);
            // The button was disabled for the whole set, wait and read sequence, so a second click
            // cannot start another during DoEvents.
            BtnSetIP.Enabled = true;

        }

        //MOC-04 控制器
        private void RadConnect10_CheckedChanged(object sender, EventArgs e)
        {
            if (RadConnect10.Checked == true)
            {
                Grd34.Enabled = false;
                Grd5B.Enabled = false;
                Grd10.Enabled = true;
                GrdSP.Enabled = false;
            }
        }

        //MOC-05 控制器
        private void RadConnectSP_CheckedChanged(object sender, EventArgs e)
        {
            if (RadConnectSP.Checked == true)
            {
                Grd34.Enabled = false;
                Grd5B.Enabled = false;
                Grd10.Enabled = false;
                GrdSP.Enabled = true;
            }
        }

        /// <summary>
        /// At most one handle checkbox can be checked: checking one unchecks the other and enables
        /// the device list; unchecking disables the list only if the other is also clear.
        /// </summary>
        private void ChkPS1_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkPS1.Checked)
            {
                CboHandShank.Enabled = true;
                // This assignment fires ChkPS2_CheckedChanged, which sees ChkPS1 checked and so
                // leaves the list enabled.
                ChkPS2.Checked = false;
            }
            else
            {
                if (ChkPS2.Checked == false)
                {
                    CboHandShank.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Mirror of ChkPS1_CheckedChanged with the roles of the two checkboxes swapped.
        /// </summary>
        private void ChkPS2_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkPS2.Checked)
            {
                CboHandShank.Enabled = true;
                // Clearing ChkPS1 fires its handler, which finds ChkPS2 checked and keeps
                // CboHandShank enabled.
                ChkPS1.Checked = false;
            }
            else
            {
                if (ChkPS1.Checked == false)
                {
                    CboHandShank.Enabled = false;
                }
            }
        }
    }
}
