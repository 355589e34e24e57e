/*
 * Shows the program name and assembly version in the main form's language, and keeps the main
 * form's frmAboutShow flag true from Load until FormClosing, so the main form can tell whether the
 * dialog is open.
 */
using System;
using System.Windows.Forms;

namespace VALVANEX
{
    /// <summary>
    /// 关于窗体: the program's name and version.
    /// </summary>
    public partial class FrmAbout : Form
    {
        /// <summary>
        /// Owning main form: it supplies ShrLanguage and holds the open flag, so it must not be
        /// null.
        /// </summary>
        private FrmMain frmMain;

        public FrmAbout(FrmMain fMain)
        {
            InitializeComponent();
            this.frmMain = fMain;
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            ChangeLanguage();
            frmMain.frmAboutShow = true;
        }

        private void FrmAbout_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.frmAboutShow = false;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void ChangeLanguage()
        {
            MainClass.GetControl(this, frmMain.ShrLanguage);
            string version = typeof(FrmAbout).Assembly.GetName().Version.ToString();
            // ShrLanguage 0 selects Chinese text; any other value falls back to English.
            if (frmMain.ShrLanguage == 0)
            {
                this.Text = "关于";
                LblName.Text = "VALVANEX 运动控制软件";
                LblVersion.Text = "版本 " + version;
                BtnOk.Text = "确  定";
            }
            else
            {
                this.Text = "About";
                LblName.Text = "VALVANEX motion control";
                LblVersion.Text = "Version " + version;
                BtnOk.Text = "OK";
            }
        }
    }
}
