using System.Windows.Forms;

namespace VALVANEX
{
    /// <summary>
    /// 等待窗体: shown while FrmMain connects to the controller at start.
    /// </summary>
    public partial class FrmWait : Form
    {
        public FrmWait(FrmMain fMain)
        {
            InitializeComponent();
            LblWait.Text = fMain.ShrLanguage == 0 ? "正在连接运动控制器，请稍候..." : "Connecting to the motion controller, please wait...";
        }
    }
}
