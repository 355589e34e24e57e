using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Leadshine.SMC.IDE.Motion;

namespace VALVANEX
{
    /// <summary>
    /// MOC-03 (5B) 参数设置窗体: one column a axis, one row a parameter of 5BSysParam.ini. OK checks
    /// the values, writes the file and sends it to the card the way MnuLoadParam does.
    /// </summary>
    public partial class Frm5BParam : Form
    {
        //主界面窗体
        private FrmMain frmMain;
        private readonly string[] strSection = { "XAxis", "YAxis", "ZAxis", "RAxis", "T1Axis", "T2Axis" };
        /// <summary>The keys of the text rows, in the order of TxtParam's second index.</summary>
        private readonly string[] strKey = { "GratingOffset", "LimitOffset", "InitialSpeed", "MaxSpeed", "TotalTravel", "GratingAccuracy", "PulseEquivalent", "LinearCalibration" };

        public Frm5BParam(FrmMain fMain)
        {
            InitializeComponent();
            this.frmMain = fMain;
        }

        private void Frm5BParam_Load(object sender, EventArgs e)
        {
            ChangeLanguage();
            RefreshParam();
            frmMain.frm5BParamShow = true;
        }

        /// <summary>
        /// Each open makes a new dialog, so the closed one is disposed on the main form's thread once
        /// ShowDialog has let its window go. Left to the finalizer, Mono's Form.Dispose lays this dialog
        /// out again (it owns the message boxes it showed) with fonts already finalized, and the
        /// program ends.
        /// </summary>
        private void Frm5BParam_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.frm5BParamShow = false;
            HandleDestroyed += delegate { frmMain.BeginInvoke(new MethodInvoker(Dispose)); };
        }

        /// <summary>Fills the editors from FrmMain's 5B arrays.</summary>
        public void RefreshParam()
        {
            for (int i = 0; i < 6; i++)
            {
                CboType[i].SelectedIndex = Math.Max(0, Math.Min(3, frmMain.int5BAxisType[i]));
                CboGratingRuler[i].SelectedIndex = frmMain.shr5BGratingRuler[i] == 1 ? 1 : 0;
                TxtParam[i, 0].Text = frmMain.lng5BGratingOffset[i].ToString();
                TxtParam[i, 1].Text = frmMain.lng5BLimitOffset[i].ToString();
                TxtParam[i, 2].Text = frmMain.lng5BInitialSpeed[i].ToString();
                TxtParam[i, 3].Text = frmMain.lng5BMaxSpeed[i].ToString();
                TxtParam[i, 4].Text = frmMain.lng5BTotalTravel[i].ToString();
                TxtParam[i, 5].Text = frmMain.dbl5BGratingAccuracy[i].ToString();
                TxtParam[i, 6].Text = frmMain.dbl5BPulseEquivalent[i].ToString();
                TxtParam[i, 7].Text = frmMain.lng5BLinearCalibration[i].ToString();
            }
        }

        public void ChangeLanguage()
        {
            MainClass.GetControl(this, frmMain.ShrLanguage);
            bool ch = frmMain.ShrLanguage == 0;
            string[] axes = ch ? new[] { "X轴", "Y轴", "Z轴", "R轴", "T1轴", "T2轴" } : new[] { "X-Axis", "Y-Axis", "Z-Axis", "R-Axis", "T1-Axis", "T2-Axis" };
            string[] rows = ch ? new[] { "类型", "光栅偏移", "限位偏置", "起始速度", "最大速度", "总行程", "光栅精度", "脉冲当量", "线性校正", "光栅尺" }
                : new[] { "Type", "Grating offset", "Limit offset", "Initial speed", "Max. speed", "Total travel", "Grating accuracy", "Pulse equivalent", "Linear calibration", "Grating ruler" };
            this.Text = ch ? "MOC-03 参数设置" : "MOC-03 Parameters";
            for (int i = 0; i < 6; i++)
            {
                LblAxis[i].Text = axes[i];
                int type = CboType[i].SelectedIndex, ruler = CboGratingRuler[i].SelectedIndex;
                CboType[i].Items.Clear();
                CboType[i].Items.AddRange(ch ? new object[] { "无", "平移台 (μm)", "角位移台 (s)", "旋转台 (s)" } : new object[] { "None", "Linear (μm)", "Goniometer (s)", "Rotary (s)" });
                CboGratingRuler[i].Items.Clear();
                CboGratingRuler[i].Items.AddRange(ch ? new object[] { "无", "有" } : new object[] { "No", "Yes" });
                CboType[i].SelectedIndex = type;
                CboGratingRuler[i].SelectedIndex = ruler;
            }
            for (int k = 0; k < rows.Length; k++) LblRow[k].Text = rows[k];
            BtnOk.Text = ch ? "确  定" : "OK";
            BtnCancel.Text = ch ? "取  消" : "Cancel";
        }

        /// <summary>
        /// Refuses a value that is no number (whole numbers but for GratingAccuracy and
        /// PulseEquivalent), or 0 for the divisors PulseEquivalent and LinearCalibration.
        /// </summary>
        private bool CheckParam()
        {
            string[] axesCh = { "X轴", "Y轴", "Z轴", "R轴", "T1轴", "T2轴" };
            string[] axesEn = { "X", "Y", "Z", "R", "T1", "T2" };
            for (int i = 0; i < 6; i++)
            {
                for (int k = 0; k < strKey.Length; k++)
                {
                    double dValue;
                    long lValue;
                    bool isDecimal = k == 5 || k == 6;
                    bool valid = isDecimal ? double.TryParse(TxtParam[i, k].Text, out dValue) : long.TryParse(TxtParam[i, k].Text, out lValue);
                    bool divisor = k == 6 || k == 7;
                    if (valid && (!divisor || Convert.ToDouble(TxtParam[i, k].Text) != 0)) continue;
                    if (frmMain.ShrLanguage == 0)
                        MessageBox.Show(axesCh[i] + "的" + LblRow[k + 1].Text + (divisor ? "必须为非0的数字" : "必须为数字") + "，请修改.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(LblRow[k + 1].Text + " of " + axesEn[i] + " axis must be a" + (divisor ? " non-zero" : "") + " number, pls modify.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    TxtParam[i, k].Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>Writes 5BSysParam.ini, sends it to the card, takes the card's copy back and loads it.</summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (!CheckParam()) return;
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < 6; i++)
            {
                text.Append("[" + strSection[i] + "]\r\n");
                text.Append("Type=" + CboType[i].SelectedIndex + "\r\n");
                for (int k = 0; k < strKey.Length; k++)
                    text.Append(strKey[k] + "=" + TxtParam[i, k].Text + "\r\n");
                text.Append("GratingRuler=" + CboGratingRuler[i].SelectedIndex + "\r\n");
            }
            File.WriteAllText(frmMain.str5BFilePath, text.ToString());
            LTSMC.smc_download_file(frmMain._ConnectNo, frmMain.str5BFilePath, frmMain.btyParamFileName, 1);
            LTSMC.smc_upload_file(frmMain._ConnectNo, frmMain.str5BFilePath, frmMain.btyParamFileName, 1);
            frmMain.Load5BParam();
            if (frmMain.ShrLanguage == 0)
                MessageBox.Show("参数保存完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                MessageBox.Show("Parameter saving is complete!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
