using System.Drawing;
using System.Windows.Forms;

namespace SC3Us
{
    partial class SC3U
    {
        private System.ComponentModel.IContainer components;
        private GroupBox GrpOperation;
        private Label[] LblAxis = new Label[6];
        private Label[] LblPosition = new Label[6];
        private Label[] LblUnit = new Label[6];
        private Label LblAxisChoice;
        private ComboBox CboAxis;
        private Label LblFixValue;
        private TextBox TxtFixValue;
        private Label LblFixValueUnit;
        private Button BtnFixDecrease;
        private Button BtnFixIncrease;
        private Label LblRunToValue;
        private TextBox TxtRunToValue;
        private Label LblRunToValueUnit;
        private Button BtnRun;
        private Button BtnFreeDown;
        private Button BtnFreeUp;
        private Button BtnReturnZero;
        private Button BtnStop;
        private GroupBox GrpParam;
        private Label[] LblParamHead = new Label[7];
        private Label[] LblParamAxis = new Label[6];
        private ComboBox[] CboType = new ComboBox[6];
        private ComboBox[] CboUnit = new ComboBox[6];
        private TextBox[,] TxtParam = new TextBox[6, 5];
        private Button BtnOk;
        private Button BtnCancel;
        private Timer TmrRefresh;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static T Place<T>(Control parent, T control, int x, int y, int width, int height) where T : Control
        {
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// 设计器支持所需的方法: the operation interface (GrpOperation: positions of the six axes and
        /// the manual moves; enabled once connected) and the parameter interface over it (GrpParam,
        /// hidden until DisplayParameterInterface).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TmrRefresh = new Timer(this.components);
            this.GrpOperation = new GroupBox();
            this.GrpParam = new GroupBox();
            this.SuspendLayout();
            this.GrpOperation.SuspendLayout();
            this.GrpParam.SuspendLayout();

            Place(this, this.GrpOperation, 0, 0, 615, 367).Enabled = false;
            for (int i = 0; i < 6; i++)
            {
                this.LblAxis[i] = Place(this.GrpOperation, new Label(), 10, 30 + 40 * i, 60, 24);
                this.LblPosition[i] = Place(this.GrpOperation, new Label { BorderStyle = BorderStyle.Fixed3D, TextAlign = ContentAlignment.MiddleRight, Text = "0" }, 72, 28 + 40 * i, 110, 24);
                this.LblUnit[i] = Place(this.GrpOperation, new Label(), 186, 32 + 40 * i, 60, 20);
            }
            this.LblAxisChoice = Place(this.GrpOperation, new Label(), 265, 30, 80, 24);
            this.CboAxis = Place(this.GrpOperation, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 350, 27, 110, 24);
            this.LblFixValue = Place(this.GrpOperation, new Label(), 265, 75, 80, 24);
            this.TxtFixValue = Place(this.GrpOperation, new TextBox { Text = "0" }, 350, 72, 110, 24);
            this.LblFixValueUnit = Place(this.GrpOperation, new Label(), 465, 75, 60, 20);
            this.BtnFixDecrease = Place(this.GrpOperation, new Button(), 350, 105, 110, 32);
            this.BtnFixIncrease = Place(this.GrpOperation, new Button(), 470, 105, 110, 32);
            this.LblRunToValue = Place(this.GrpOperation, new Label(), 265, 160, 80, 24);
            this.TxtRunToValue = Place(this.GrpOperation, new TextBox { Text = "0" }, 350, 157, 110, 24);
            this.LblRunToValueUnit = Place(this.GrpOperation, new Label(), 465, 160, 60, 20);
            this.BtnRun = Place(this.GrpOperation, new Button(), 470, 190, 110, 32);
            this.BtnFreeDown = Place(this.GrpOperation, new Button(), 265, 245, 150, 32);
            this.BtnFreeUp = Place(this.GrpOperation, new Button(), 430, 245, 150, 32);
            this.BtnReturnZero = Place(this.GrpOperation, new Button(), 265, 295, 150, 32);
            this.BtnStop = Place(this.GrpOperation, new Button(), 430, 295, 150, 32);

            Place(this, this.GrpParam, 0, 0, 615, 367).Visible = false;
            int[] headX = { 65, 168, 236, 309, 382, 455, 528 };
            int[] headWidth = { 100, 65, 70, 70, 70, 70, 70 };
            for (int k = 0; k < 7; k++)
                this.LblParamHead[k] = Place(this.GrpParam, new Label { TextAlign = ContentAlignment.MiddleCenter }, headX[k], 22, headWidth[k], 24);
            for (int i = 0; i < 6; i++)
            {
                int y = 52 + 40 * i;
                this.LblParamAxis[i] = Place(this.GrpParam, new Label(), 8, y + 3, 55, 24);
                this.CboType[i] = Place(this.GrpParam, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, headX[0], y, headWidth[0], 24);
                this.CboUnit[i] = Place(this.GrpParam, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, headX[1], y, headWidth[1], 24);
                for (int k = 0; k < 5; k++)
                    this.TxtParam[i, k] = Place(this.GrpParam, new TextBox(), headX[k + 2], y, headWidth[k + 2], 24);
            }
            this.BtnOk = Place(this.GrpParam, new Button(), 180, 310, 110, 32);
            this.BtnCancel = Place(this.GrpParam, new Button(), 340, 310, 110, 32);

            this.CboAxis.SelectedIndexChanged += new System.EventHandler(this.CboAxis_SelectedIndexChanged);
            this.BtnFixDecrease.Click += new System.EventHandler(this.BtnFixDecrease_Click);
            this.BtnFixIncrease.Click += new System.EventHandler(this.BtnFixIncrease_Click);
            this.BtnRun.Click += new System.EventHandler(this.BtnRun_Click);
            this.BtnFreeDown.Click += new System.EventHandler(this.BtnFreeDown_Click);
            this.BtnFreeUp.Click += new System.EventHandler(this.BtnFreeUp_Click);
            this.BtnReturnZero.Click += new System.EventHandler(this.BtnReturnZero_Click);
            this.BtnStop.Click += new System.EventHandler(this.BtnStop_Click);
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.TmrRefresh.Interval = 200;
            this.TmrRefresh.Tick += new System.EventHandler(this.TmrRefresh_Tick);

            this.Name = "SC3U";
            this.Size = new Size(615, 367);
            this.GrpParam.ResumeLayout(false);
            this.GrpOperation.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
