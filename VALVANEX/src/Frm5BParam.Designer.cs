using System.Drawing;
using System.Windows.Forms;

namespace VALVANEX
{
    partial class Frm5BParam
    {
        private System.ComponentModel.IContainer components = null;
        private Label[] LblAxis = new Label[6];
        private Label[] LblRow = new Label[10];
        private ComboBox[] CboType = new ComboBox[6];
        private ComboBox[] CboGratingRuler = new ComboBox[6];
        private TextBox[,] TxtParam = new TextBox[6, 8];
        private Button BtnOk;
        private Button BtnCancel;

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
        /// 设计器支持所需的方法: a row label and six axis columns for each parameter, OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int k = 0; k < 10; k++)
                this.LblRow[k] = Place(new Label(), 12, 48 + 34 * k, 140, 24);
            for (int i = 0; i < 6; i++)
            {
                int x = 160 + 118 * i;
                this.LblAxis[i] = Place(new Label { TextAlign = ContentAlignment.MiddleCenter }, x, 14, 110, 24);
                this.CboType[i] = Place(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, x, 45, 110, 24);
                for (int k = 0; k < 8; k++)
                    this.TxtParam[i, k] = Place(new TextBox(), x, 79 + 34 * k, 110, 24);
                this.CboGratingRuler[i] = Place(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, x, 351, 110, 24);
            }
            this.BtnOk = Place(new Button(), 290, 398, 110, 32);
            this.BtnCancel = Place(new Button(), 480, 398, 110, 32);
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.ClientSize = new Size(880, 445);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm5BParam";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Frm5BParam_Load);
            this.FormClosing += new FormClosingEventHandler(this.Frm5BParam_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
