using System.Drawing;
using System.Windows.Forms;

namespace VALVANEX
{
    partial class FrmHandShank
    {
        private System.ComponentModel.IContainer components = null;
        private Label[] LblName = new Label[6];
        private Label[] LblPosition = new Label[6];
        private Label LblAxisChoice;
        private ComboBox CboAxis;
        private Label LblStep;
        private TextBox TxtStep;
        private Label LblState;
        private Timer TmrRefresh;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private T Place<T>(T control, int x, int y, int width, int height) where T : Control
        {
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
            this.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// 设计器支持所需的方法: the axes with their positions, the axis the joystick moves and its step.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TmrRefresh = new Timer(this.components) { Interval = 300 };
            this.SuspendLayout();
            for (int i = 0; i < 6; i++)
            {
                this.LblName[i] = Place(new Label(), 16, 16 + 30 * i, 70, 24);
                this.LblPosition[i] = Place(new Label { BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleRight }, 90, 14 + 30 * i, 120, 24);
            }
            this.LblAxisChoice = Place(new Label(), 240, 16, 60, 24);
            this.CboAxis = Place(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 300, 14, 100, 24);
            this.LblStep = Place(new Label(), 240, 50, 60, 24);
            this.TxtStep = Place(new TextBox { Text = "10" }, 300, 48, 100, 24);
            this.LblState = Place(new Label(), 240, 90, 170, 24);
            this.TmrRefresh.Tick += new System.EventHandler(this.TmrRefresh_Tick);
            this.ClientSize = new Size(420, 200);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHandShank";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FrmHandShank_Shown);
            this.FormClosing += new FormClosingEventHandler(this.FrmHandShank_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
