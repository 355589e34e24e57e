namespace SC10Us
{
    partial class SC10U
    {
        /// <summary>
        /// 设计器支持所需的方法: creates, lays out and parents the controls declared in SC10U.cs. Read-outs
        /// and limit lamps on top, the jog panel in groupBox2 (enabled by ConnectPort), the parameter
        /// editors in groupBox1 (hidden; DisplayParameterInterface shows it at Top = 0).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LblXAxis = new System.Windows.Forms.Label();
            this.LblYAxis = new System.Windows.Forms.Label();
            this.LblZAxis = new System.Windows.Forms.Label();
            this.LblRAxis = new System.Windows.Forms.Label();
            this.LblT1Axis = new System.Windows.Forms.Label();
            this.LblT2Axis = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.LblXCommPosiManu = new System.Windows.Forms.Label();
            this.LblXCommPosiUnitManu = new System.Windows.Forms.Label();
            this.LblYCommPosiManu = new System.Windows.Forms.Label();
            this.LblYCommPosiUnitManu = new System.Windows.Forms.Label();
            this.LblZCommPosiManu = new System.Windows.Forms.Label();
            this.LblZCommPosiUnitManu = new System.Windows.Forms.Label();
            this.LblRCommPosiManu = new System.Windows.Forms.Label();
            this.LblRCommPosiUnitManu = new System.Windows.Forms.Label();
            this.LblT1CommPosiManu = new System.Windows.Forms.Label();
            this.LblT1CommPosiUnitManu = new System.Windows.Forms.Label();
            this.LblT2CommPosiManu = new System.Windows.Forms.Label();
            this.LblT2CommPosiUnitManu = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.LblXFeedPosiManu = new System.Windows.Forms.Label();
            this.LblXFeedPosiUnitManu = new System.Windows.Forms.Label();
            this.LblYFeedPosiManu = new System.Windows.Forms.Label();
            this.LblYFeedPosiUnitManu = new System.Windows.Forms.Label();
            this.LblZFeedPosiManu = new System.Windows.Forms.Label();
            this.LblZFeedPosiUnitManu = new System.Windows.Forms.Label();
            this.LblRFeedPosiManu = new System.Windows.Forms.Label();
            this.LblRFeedPosiUnitManu = new System.Windows.Forms.Label();
            this.LblT1FeedPosiManu = new System.Windows.Forms.Label();
            this.LblT1FeedPosiUnitManu = new System.Windows.Forms.Label();
            this.LblT2FeedPosiManu = new System.Windows.Forms.Label();
            this.LblT2FeedPosiUnitManu = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LblXMaxSpeedManu = new System.Windows.Forms.Label();
            this.LblXMaxSpeedUnitManu = new System.Windows.Forms.Label();
            this.LblYMaxSpeedManu = new System.Windows.Forms.Label();
            this.LblYMaxSpeedUnitManu = new System.Windows.Forms.Label();
            this.LblZMaxSpeedManu = new System.Windows.Forms.Label();
            this.LblZMaxSpeedUnitManu = new System.Windows.Forms.Label();
            this.LblRMaxSpeedManu = new System.Windows.Forms.Label();
            this.LblRMaxSpeedUnitManu = new System.Windows.Forms.Label();
            this.LblT1MaxSpeedManu = new System.Windows.Forms.Label();
            this.LblT1MaxSpeedUnitManu = new System.Windows.Forms.Label();
            this.LblT2MaxSpeedManu = new System.Windows.Forms.Label();
            this.LblT2MaxSpeedUnitManu = new System.Windows.Forms.Label();
            this.PicXNegaLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicXPosiLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicYNegaLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicYPosiLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicZNegaLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicZPosiLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicRNegaLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicRPosiLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicT1NegaLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicT1PosiLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicT2NegaLimiStatus = new System.Windows.Forms.PictureBox();
            this.PicT2PosiLimiStatus = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ChkXAxis = new System.Windows.Forms.CheckBox();
            this.TxtXAddOrSubValue = new System.Windows.Forms.TextBox();
            this.LblXFixValueUnit = new System.Windows.Forms.Label();
            this.TxtXRunToValue = new System.Windows.Forms.TextBox();
            this.LblXRunToValueUnit = new System.Windows.Forms.Label();
            this.ChkYAxis = new System.Windows.Forms.CheckBox();
            this.TxtYAddOrSubValue = new System.Windows.Forms.TextBox();
            this.LblYFixValueUnit = new System.Windows.Forms.Label();
            this.TxtYRunToValue = new System.Windows.Forms.TextBox();
            this.LblYRunToValueUnit = new System.Windows.Forms.Label();
            this.ChkZAxis = new System.Windows.Forms.CheckBox();
            this.TxtZAddOrSubValue = new System.Windows.Forms.TextBox();
            this.LblZFixValueUnit = new System.Windows.Forms.Label();
            this.TxtZRunToValue = new System.Windows.Forms.TextBox();
            this.LblZRunToValueUnit = new System.Windows.Forms.Label();
            this.ChkRAxis = new System.Windows.Forms.CheckBox();
            this.TxtRAddOrSubValue = new System.Windows.Forms.TextBox();
            this.LblRFixValueUnit = new System.Windows.Forms.Label();
            this.TxtRRunToValue = new System.Windows.Forms.TextBox();
            this.LblRRunToValueUnit = new System.Windows.Forms.Label();
            this.ChkT1Axis = new System.Windows.Forms.CheckBox();
            this.TxtT1AddOrSubValue = new System.Windows.Forms.TextBox();
            this.LblT1FixValueUnit = new System.Windows.Forms.Label();
            this.TxtT1RunToValue = new System.Windows.Forms.TextBox();
            this.LblT1RunToValueUnit = new System.Windows.Forms.Label();
            this.ChkT2Axis = new System.Windows.Forms.CheckBox();
            this.TxtT2AddOrSubValue = new System.Windows.Forms.TextBox();
            this.LblT2FixValueUnit = new System.Windows.Forms.Label();
            this.TxtT2RunToValue = new System.Windows.Forms.TextBox();
            this.LblT2RunToValueUnit = new System.Windows.Forms.Label();
            this.ChkMoveTogether = new System.Windows.Forms.CheckBox();
            this.BtnFixDecrease = new System.Windows.Forms.Button();
            this.BtnFixIncrease = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.BtnRun = new System.Windows.Forms.Button();
            this.BtnFreeUp = new System.Windows.Forms.Button();
            this.BtnFreeDown = new System.Windows.Forms.Button();
            this.BtnLimitReturnZero = new System.Windows.Forms.Button();
            this.BtnParamSet = new System.Windows.Forms.Button();
            this.BtnStop = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.CboXType = new System.Windows.Forms.ComboBox();
            this.CboYType = new System.Windows.Forms.ComboBox();
            this.CboZType = new System.Windows.Forms.ComboBox();
            this.CboRType = new System.Windows.Forms.ComboBox();
            this.CboT1Type = new System.Windows.Forms.ComboBox();
            this.CboT2Type = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CboXAddress = new System.Windows.Forms.ComboBox();
            this.CboYAddress = new System.Windows.Forms.ComboBox();
            this.CboZAddress = new System.Windows.Forms.ComboBox();
            this.CboRAddress = new System.Windows.Forms.ComboBox();
            this.CboT1Address = new System.Windows.Forms.ComboBox();
            this.CboT2Address = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.TxtXPulseEquivalent = new System.Windows.Forms.TextBox();
            this.TxtYPulseEquivalent = new System.Windows.Forms.TextBox();
            this.TxtZPulseEquivalent = new System.Windows.Forms.TextBox();
            this.TxtRPulseEquivalent = new System.Windows.Forms.TextBox();
            this.TxtT1PulseEquivalent = new System.Windows.Forms.TextBox();
            this.TxtT2PulseEquivalent = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TxtXOffsetPosition = new System.Windows.Forms.TextBox();
            this.LblXOffsetPositionUnit = new System.Windows.Forms.Label();
            this.TxtYOffsetPosition = new System.Windows.Forms.TextBox();
            this.LblYOffsetPositionUnit = new System.Windows.Forms.Label();
            this.TxtZOffsetPosition = new System.Windows.Forms.TextBox();
            this.LblZOffsetPositionUnit = new System.Windows.Forms.Label();
            this.TxtROffsetPosition = new System.Windows.Forms.TextBox();
            this.LblROffsetPositionUnit = new System.Windows.Forms.Label();
            this.TxtT1OffsetPosition = new System.Windows.Forms.TextBox();
            this.LblT1OffsetPositionUnit = new System.Windows.Forms.Label();
            this.TxtT2OffsetPosition = new System.Windows.Forms.TextBox();
            this.LblT2OffsetPositionUnit = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtXReturnZeroSpeed = new System.Windows.Forms.TextBox();
            this.LblXReturnZeroSpeedUnit = new System.Windows.Forms.Label();
            this.TxtYReturnZeroSpeed = new System.Windows.Forms.TextBox();
            this.LblYReturnZeroSpeedUnit = new System.Windows.Forms.Label();
            this.TxtZReturnZeroSpeed = new System.Windows.Forms.TextBox();
            this.LblZReturnZeroSpeedUnit = new System.Windows.Forms.Label();
            this.TxtRReturnZeroSpeed = new System.Windows.Forms.TextBox();
            this.LblRReturnZeroSpeedUnit = new System.Windows.Forms.Label();
            this.TxtT1ReturnZeroSpeed = new System.Windows.Forms.TextBox();
            this.LblT1ReturnZeroSpeedUnit = new System.Windows.Forms.Label();
            this.TxtT2ReturnZeroSpeed = new System.Windows.Forms.TextBox();
            this.LblT2ReturnZeroSpeedUnit = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TxtXStartSpeed = new System.Windows.Forms.TextBox();
            this.LblXStartSpeedUnit = new System.Windows.Forms.Label();
            this.TxtYStartSpeed = new System.Windows.Forms.TextBox();
            this.LblYStartSpeedUnit = new System.Windows.Forms.Label();
            this.TxtZStartSpeed = new System.Windows.Forms.TextBox();
            this.LblZStartSpeedUnit = new System.Windows.Forms.Label();
            this.TxtRStartSpeed = new System.Windows.Forms.TextBox();
            this.LblRStartSpeedUnit = new System.Windows.Forms.Label();
            this.TxtT1StartSpeed = new System.Windows.Forms.TextBox();
            this.LblT1StartSpeedUnit = new System.Windows.Forms.Label();
            this.TxtT2StartSpeed = new System.Windows.Forms.TextBox();
            this.LblT2StartSpeedUnit = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtXRunSpeed = new System.Windows.Forms.TextBox();
            this.LblXRunSpeedUnit = new System.Windows.Forms.Label();
            this.TxtYRunSpeed = new System.Windows.Forms.TextBox();
            this.LblYRunSpeedUnit = new System.Windows.Forms.Label();
            this.TxtZRunSpeed = new System.Windows.Forms.TextBox();
            this.LblZRunSpeedUnit = new System.Windows.Forms.Label();
            this.TxtRRunSpeed = new System.Windows.Forms.TextBox();
            this.LblRRunSpeedUnit = new System.Windows.Forms.Label();
            this.TxtT1RunSpeed = new System.Windows.Forms.TextBox();
            this.LblT1RunSpeedUnit = new System.Windows.Forms.Label();
            this.TxtT2RunSpeed = new System.Windows.Forms.TextBox();
            this.LblT2RunSpeedUnit = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtXTotalTravel = new System.Windows.Forms.TextBox();
            this.LblXTotalTravelUnit = new System.Windows.Forms.Label();
            this.TxtYTotalTravel = new System.Windows.Forms.TextBox();
            this.LblYTotalTravelUnit = new System.Windows.Forms.Label();
            this.TxtZTotalTravel = new System.Windows.Forms.TextBox();
            this.LblZTotalTravelUnit = new System.Windows.Forms.Label();
            this.TxtRTotalTravel = new System.Windows.Forms.TextBox();
            this.LblRTotalTravelUnit = new System.Windows.Forms.Label();
            this.TxtT1TotalTravel = new System.Windows.Forms.TextBox();
            this.LblT1TotalTravelUnit = new System.Windows.Forms.Label();
            this.TxtT2TotalTravel = new System.Windows.Forms.TextBox();
            this.LblT2TotalTravelUnit = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.BtnOk = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.Timer10 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblXAxis
            // 
            this.LblXAxis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblXAxis.Location = new System.Drawing.Point(151, 6);
            this.LblXAxis.Name = "LblXAxis";
            this.LblXAxis.Size = new System.Drawing.Size(119, 19);
            this.LblXAxis.TabIndex = 1;
            this.LblXAxis.Text = "X-Axis";
            // 
            // LblYAxis
            // 
            this.LblYAxis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblYAxis.Location = new System.Drawing.Point(304, 6);
            this.LblYAxis.Name = "LblYAxis";
            this.LblYAxis.Size = new System.Drawing.Size(119, 19);
            this.LblYAxis.TabIndex = 2;
            this.LblYAxis.Text = "Y-Axis";
            // 
            // LblZAxis
            // 
            this.LblZAxis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblZAxis.Location = new System.Drawing.Point(457, 6);
            this.LblZAxis.Name = "LblZAxis";
            this.LblZAxis.Size = new System.Drawing.Size(119, 19);
            this.LblZAxis.TabIndex = 3;
            this.LblZAxis.Text = "Z-Axis";
            // 
            // LblRAxis
            // 
            this.LblRAxis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblRAxis.Location = new System.Drawing.Point(610, 6);
            this.LblRAxis.Name = "LblRAxis";
            this.LblRAxis.Size = new System.Drawing.Size(119, 19);
            this.LblRAxis.TabIndex = 4;
            this.LblRAxis.Text = "R-Axis";
            // 
            // LblT1Axis
            // 
            this.LblT1Axis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1Axis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblT1Axis.Location = new System.Drawing.Point(763, 6);
            this.LblT1Axis.Name = "LblT1Axis";
            this.LblT1Axis.Size = new System.Drawing.Size(119, 19);
            this.LblT1Axis.TabIndex = 5;
            this.LblT1Axis.Text = "T1-Axis";
            // 
            // LblT2Axis
            // 
            this.LblT2Axis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2Axis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblT2Axis.Location = new System.Drawing.Point(916, 6);
            this.LblT2Axis.Name = "LblT2Axis";
            this.LblT2Axis.Size = new System.Drawing.Size(119, 19);
            this.LblT2Axis.TabIndex = 6;
            this.LblT2Axis.Text = "T2-Axis";
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(13, 30);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(133, 24);
            this.label52.TabIndex = 7;
            // 
            // LblXCommPosiManu
            // 
            this.LblXCommPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblXCommPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXCommPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblXCommPosiManu.Location = new System.Drawing.Point(151, 30);
            this.LblXCommPosiManu.Name = "LblXCommPosiManu";
            this.LblXCommPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblXCommPosiManu.TabIndex = 8;
            this.LblXCommPosiManu.Text = "0";
            // 
            // LblXCommPosiUnitManu
            // 
            this.LblXCommPosiUnitManu.Location = new System.Drawing.Point(252, 34);
            this.LblXCommPosiUnitManu.Name = "LblXCommPosiUnitManu";
            this.LblXCommPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblXCommPosiUnitManu.TabIndex = 9;
            this.LblXCommPosiUnitManu.Text = "nm";
            // 
            // LblYCommPosiManu
            // 
            this.LblYCommPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblYCommPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYCommPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblYCommPosiManu.Location = new System.Drawing.Point(304, 30);
            this.LblYCommPosiManu.Name = "LblYCommPosiManu";
            this.LblYCommPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblYCommPosiManu.TabIndex = 10;
            this.LblYCommPosiManu.Text = "0";
            // 
            // LblYCommPosiUnitManu
            // 
            this.LblYCommPosiUnitManu.Location = new System.Drawing.Point(405, 34);
            this.LblYCommPosiUnitManu.Name = "LblYCommPosiUnitManu";
            this.LblYCommPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblYCommPosiUnitManu.TabIndex = 11;
            this.LblYCommPosiUnitManu.Text = "nm";
            // 
            // LblZCommPosiManu
            // 
            this.LblZCommPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblZCommPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZCommPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblZCommPosiManu.Location = new System.Drawing.Point(457, 30);
            this.LblZCommPosiManu.Name = "LblZCommPosiManu";
            this.LblZCommPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblZCommPosiManu.TabIndex = 12;
            this.LblZCommPosiManu.Text = "0";
            // 
            // LblZCommPosiUnitManu
            // 
            this.LblZCommPosiUnitManu.Location = new System.Drawing.Point(558, 34);
            this.LblZCommPosiUnitManu.Name = "LblZCommPosiUnitManu";
            this.LblZCommPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblZCommPosiUnitManu.TabIndex = 13;
            this.LblZCommPosiUnitManu.Text = "nm";
            // 
            // LblRCommPosiManu
            // 
            this.LblRCommPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblRCommPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRCommPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblRCommPosiManu.Location = new System.Drawing.Point(610, 30);
            this.LblRCommPosiManu.Name = "LblRCommPosiManu";
            this.LblRCommPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblRCommPosiManu.TabIndex = 14;
            this.LblRCommPosiManu.Text = "0";
            // 
            // LblRCommPosiUnitManu
            // 
            this.LblRCommPosiUnitManu.Location = new System.Drawing.Point(711, 34);
            this.LblRCommPosiUnitManu.Name = "LblRCommPosiUnitManu";
            this.LblRCommPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblRCommPosiUnitManu.TabIndex = 15;
            this.LblRCommPosiUnitManu.Text = "nm";
            // 
            // LblT1CommPosiManu
            // 
            this.LblT1CommPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblT1CommPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1CommPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblT1CommPosiManu.Location = new System.Drawing.Point(763, 30);
            this.LblT1CommPosiManu.Name = "LblT1CommPosiManu";
            this.LblT1CommPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblT1CommPosiManu.TabIndex = 16;
            this.LblT1CommPosiManu.Text = "0";
            // 
            // LblT1CommPosiUnitManu
            // 
            this.LblT1CommPosiUnitManu.Location = new System.Drawing.Point(864, 34);
            this.LblT1CommPosiUnitManu.Name = "LblT1CommPosiUnitManu";
            this.LblT1CommPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblT1CommPosiUnitManu.TabIndex = 17;
            this.LblT1CommPosiUnitManu.Text = "nm";
            // 
            // LblT2CommPosiManu
            // 
            this.LblT2CommPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblT2CommPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2CommPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblT2CommPosiManu.Location = new System.Drawing.Point(916, 30);
            this.LblT2CommPosiManu.Name = "LblT2CommPosiManu";
            this.LblT2CommPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblT2CommPosiManu.TabIndex = 18;
            this.LblT2CommPosiManu.Text = "0";
            // 
            // LblT2CommPosiUnitManu
            // 
            this.LblT2CommPosiUnitManu.Location = new System.Drawing.Point(1017, 34);
            this.LblT2CommPosiUnitManu.Name = "LblT2CommPosiUnitManu";
            this.LblT2CommPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblT2CommPosiUnitManu.TabIndex = 19;
            this.LblT2CommPosiUnitManu.Text = "nm";
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(13, 58);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(133, 24);
            this.label53.TabIndex = 20;
            // 
            // LblXFeedPosiManu
            // 
            this.LblXFeedPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblXFeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXFeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblXFeedPosiManu.Location = new System.Drawing.Point(151, 58);
            this.LblXFeedPosiManu.Name = "LblXFeedPosiManu";
            this.LblXFeedPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblXFeedPosiManu.TabIndex = 21;
            this.LblXFeedPosiManu.Text = "0";
            // 
            // LblXFeedPosiUnitManu
            // 
            this.LblXFeedPosiUnitManu.Location = new System.Drawing.Point(252, 62);
            this.LblXFeedPosiUnitManu.Name = "LblXFeedPosiUnitManu";
            this.LblXFeedPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblXFeedPosiUnitManu.TabIndex = 22;
            this.LblXFeedPosiUnitManu.Text = "nm";
            // 
            // LblYFeedPosiManu
            // 
            this.LblYFeedPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblYFeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYFeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblYFeedPosiManu.Location = new System.Drawing.Point(304, 58);
            this.LblYFeedPosiManu.Name = "LblYFeedPosiManu";
            this.LblYFeedPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblYFeedPosiManu.TabIndex = 23;
            this.LblYFeedPosiManu.Text = "0";
            // 
            // LblYFeedPosiUnitManu
            // 
            this.LblYFeedPosiUnitManu.Location = new System.Drawing.Point(405, 62);
            this.LblYFeedPosiUnitManu.Name = "LblYFeedPosiUnitManu";
            this.LblYFeedPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblYFeedPosiUnitManu.TabIndex = 24;
            this.LblYFeedPosiUnitManu.Text = "nm";
            // 
            // LblZFeedPosiManu
            // 
            this.LblZFeedPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblZFeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZFeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblZFeedPosiManu.Location = new System.Drawing.Point(457, 58);
            this.LblZFeedPosiManu.Name = "LblZFeedPosiManu";
            this.LblZFeedPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblZFeedPosiManu.TabIndex = 25;
            this.LblZFeedPosiManu.Text = "0";
            // 
            // LblZFeedPosiUnitManu
            // 
            this.LblZFeedPosiUnitManu.Location = new System.Drawing.Point(558, 62);
            this.LblZFeedPosiUnitManu.Name = "LblZFeedPosiUnitManu";
            this.LblZFeedPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblZFeedPosiUnitManu.TabIndex = 26;
            this.LblZFeedPosiUnitManu.Text = "nm";
            // 
            // LblRFeedPosiManu
            // 
            this.LblRFeedPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblRFeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRFeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblRFeedPosiManu.Location = new System.Drawing.Point(610, 58);
            this.LblRFeedPosiManu.Name = "LblRFeedPosiManu";
            this.LblRFeedPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblRFeedPosiManu.TabIndex = 27;
            this.LblRFeedPosiManu.Text = "0";
            // 
            // LblRFeedPosiUnitManu
            // 
            this.LblRFeedPosiUnitManu.Location = new System.Drawing.Point(711, 62);
            this.LblRFeedPosiUnitManu.Name = "LblRFeedPosiUnitManu";
            this.LblRFeedPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblRFeedPosiUnitManu.TabIndex = 28;
            this.LblRFeedPosiUnitManu.Text = "nm";
            // 
            // LblT1FeedPosiManu
            // 
            this.LblT1FeedPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblT1FeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1FeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblT1FeedPosiManu.Location = new System.Drawing.Point(763, 58);
            this.LblT1FeedPosiManu.Name = "LblT1FeedPosiManu";
            this.LblT1FeedPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblT1FeedPosiManu.TabIndex = 29;
            this.LblT1FeedPosiManu.Text = "0";
            // 
            // LblT1FeedPosiUnitManu
            // 
            this.LblT1FeedPosiUnitManu.Location = new System.Drawing.Point(864, 62);
            this.LblT1FeedPosiUnitManu.Name = "LblT1FeedPosiUnitManu";
            this.LblT1FeedPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblT1FeedPosiUnitManu.TabIndex = 30;
            this.LblT1FeedPosiUnitManu.Text = "nm";
            // 
            // LblT2FeedPosiManu
            // 
            this.LblT2FeedPosiManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblT2FeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2FeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblT2FeedPosiManu.Location = new System.Drawing.Point(916, 58);
            this.LblT2FeedPosiManu.Name = "LblT2FeedPosiManu";
            this.LblT2FeedPosiManu.Size = new System.Drawing.Size(100, 24);
            this.LblT2FeedPosiManu.TabIndex = 31;
            this.LblT2FeedPosiManu.Text = "0";
            // 
            // LblT2FeedPosiUnitManu
            // 
            this.LblT2FeedPosiUnitManu.Location = new System.Drawing.Point(1017, 62);
            this.LblT2FeedPosiUnitManu.Name = "LblT2FeedPosiUnitManu";
            this.LblT2FeedPosiUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblT2FeedPosiUnitManu.TabIndex = 32;
            this.LblT2FeedPosiUnitManu.Text = "nm";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(13, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 24);
            this.label2.TabIndex = 33;
            // 
            // LblXMaxSpeedManu
            // 
            this.LblXMaxSpeedManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblXMaxSpeedManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXMaxSpeedManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblXMaxSpeedManu.Location = new System.Drawing.Point(151, 86);
            this.LblXMaxSpeedManu.Name = "LblXMaxSpeedManu";
            this.LblXMaxSpeedManu.Size = new System.Drawing.Size(100, 24);
            this.LblXMaxSpeedManu.TabIndex = 34;
            this.LblXMaxSpeedManu.Text = "0";
            // 
            // LblXMaxSpeedUnitManu
            // 
            this.LblXMaxSpeedUnitManu.Location = new System.Drawing.Point(252, 90);
            this.LblXMaxSpeedUnitManu.Name = "LblXMaxSpeedUnitManu";
            this.LblXMaxSpeedUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblXMaxSpeedUnitManu.TabIndex = 35;
            this.LblXMaxSpeedUnitManu.Text = "nm/s";
            // 
            // LblYMaxSpeedManu
            // 
            this.LblYMaxSpeedManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblYMaxSpeedManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYMaxSpeedManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblYMaxSpeedManu.Location = new System.Drawing.Point(304, 86);
            this.LblYMaxSpeedManu.Name = "LblYMaxSpeedManu";
            this.LblYMaxSpeedManu.Size = new System.Drawing.Size(100, 24);
            this.LblYMaxSpeedManu.TabIndex = 36;
            this.LblYMaxSpeedManu.Text = "0";
            // 
            // LblYMaxSpeedUnitManu
            // 
            this.LblYMaxSpeedUnitManu.Location = new System.Drawing.Point(405, 90);
            this.LblYMaxSpeedUnitManu.Name = "LblYMaxSpeedUnitManu";
            this.LblYMaxSpeedUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblYMaxSpeedUnitManu.TabIndex = 37;
            this.LblYMaxSpeedUnitManu.Text = "nm/s";
            // 
            // LblZMaxSpeedManu
            // 
            this.LblZMaxSpeedManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblZMaxSpeedManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZMaxSpeedManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblZMaxSpeedManu.Location = new System.Drawing.Point(457, 86);
            this.LblZMaxSpeedManu.Name = "LblZMaxSpeedManu";
            this.LblZMaxSpeedManu.Size = new System.Drawing.Size(100, 24);
            this.LblZMaxSpeedManu.TabIndex = 38;
            this.LblZMaxSpeedManu.Text = "0";
            // 
            // LblZMaxSpeedUnitManu
            // 
            this.LblZMaxSpeedUnitManu.Location = new System.Drawing.Point(558, 90);
            this.LblZMaxSpeedUnitManu.Name = "LblZMaxSpeedUnitManu";
            this.LblZMaxSpeedUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblZMaxSpeedUnitManu.TabIndex = 39;
            this.LblZMaxSpeedUnitManu.Text = "nm/s";
            // 
            // LblRMaxSpeedManu
            // 
            this.LblRMaxSpeedManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblRMaxSpeedManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRMaxSpeedManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblRMaxSpeedManu.Location = new System.Drawing.Point(610, 86);
            this.LblRMaxSpeedManu.Name = "LblRMaxSpeedManu";
            this.LblRMaxSpeedManu.Size = new System.Drawing.Size(100, 24);
            this.LblRMaxSpeedManu.TabIndex = 40;
            this.LblRMaxSpeedManu.Text = "0";
            // 
            // LblRMaxSpeedUnitManu
            // 
            this.LblRMaxSpeedUnitManu.Location = new System.Drawing.Point(711, 90);
            this.LblRMaxSpeedUnitManu.Name = "LblRMaxSpeedUnitManu";
            this.LblRMaxSpeedUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblRMaxSpeedUnitManu.TabIndex = 41;
            this.LblRMaxSpeedUnitManu.Text = "nm/s";
            // 
            // LblT1MaxSpeedManu
            // 
            this.LblT1MaxSpeedManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblT1MaxSpeedManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1MaxSpeedManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblT1MaxSpeedManu.Location = new System.Drawing.Point(763, 86);
            this.LblT1MaxSpeedManu.Name = "LblT1MaxSpeedManu";
            this.LblT1MaxSpeedManu.Size = new System.Drawing.Size(100, 24);
            this.LblT1MaxSpeedManu.TabIndex = 42;
            this.LblT1MaxSpeedManu.Text = "0";
            // 
            // LblT1MaxSpeedUnitManu
            // 
            this.LblT1MaxSpeedUnitManu.Location = new System.Drawing.Point(864, 90);
            this.LblT1MaxSpeedUnitManu.Name = "LblT1MaxSpeedUnitManu";
            this.LblT1MaxSpeedUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblT1MaxSpeedUnitManu.TabIndex = 43;
            this.LblT1MaxSpeedUnitManu.Text = "nm/s";
            // 
            // LblT2MaxSpeedManu
            // 
            this.LblT2MaxSpeedManu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblT2MaxSpeedManu.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2MaxSpeedManu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblT2MaxSpeedManu.Location = new System.Drawing.Point(916, 86);
            this.LblT2MaxSpeedManu.Name = "LblT2MaxSpeedManu";
            this.LblT2MaxSpeedManu.Size = new System.Drawing.Size(100, 24);
            this.LblT2MaxSpeedManu.TabIndex = 44;
            this.LblT2MaxSpeedManu.Text = "0";
            // 
            // LblT2MaxSpeedUnitManu
            // 
            this.LblT2MaxSpeedUnitManu.Location = new System.Drawing.Point(1017, 90);
            this.LblT2MaxSpeedUnitManu.Name = "LblT2MaxSpeedUnitManu";
            this.LblT2MaxSpeedUnitManu.Size = new System.Drawing.Size(45, 17);
            this.LblT2MaxSpeedUnitManu.TabIndex = 45;
            this.LblT2MaxSpeedUnitManu.Text = "nm/s";
            // 
            // PicXNegaLimiStatus
            // 
            this.PicXNegaLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicXNegaLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicXNegaLimiStatus.TabStop = false;
            this.PicXNegaLimiStatus.Location = new System.Drawing.Point(181, 116);
            this.PicXNegaLimiStatus.Name = "PicXNegaLimiStatus";
            this.PicXNegaLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicXNegaLimiStatus.TabIndex = 46;
            // 
            // PicXPosiLimiStatus
            // 
            this.PicXPosiLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicXPosiLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicXPosiLimiStatus.TabStop = false;
            this.PicXPosiLimiStatus.Location = new System.Drawing.Point(221, 116);
            this.PicXPosiLimiStatus.Name = "PicXPosiLimiStatus";
            this.PicXPosiLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicXPosiLimiStatus.TabIndex = 47;
            // 
            // PicYNegaLimiStatus
            // 
            this.PicYNegaLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicYNegaLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicYNegaLimiStatus.TabStop = false;
            this.PicYNegaLimiStatus.Location = new System.Drawing.Point(334, 116);
            this.PicYNegaLimiStatus.Name = "PicYNegaLimiStatus";
            this.PicYNegaLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicYNegaLimiStatus.TabIndex = 48;
            // 
            // PicYPosiLimiStatus
            // 
            this.PicYPosiLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicYPosiLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicYPosiLimiStatus.TabStop = false;
            this.PicYPosiLimiStatus.Location = new System.Drawing.Point(374, 116);
            this.PicYPosiLimiStatus.Name = "PicYPosiLimiStatus";
            this.PicYPosiLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicYPosiLimiStatus.TabIndex = 49;
            // 
            // PicZNegaLimiStatus
            // 
            this.PicZNegaLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicZNegaLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicZNegaLimiStatus.TabStop = false;
            this.PicZNegaLimiStatus.Location = new System.Drawing.Point(487, 116);
            this.PicZNegaLimiStatus.Name = "PicZNegaLimiStatus";
            this.PicZNegaLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicZNegaLimiStatus.TabIndex = 50;
            // 
            // PicZPosiLimiStatus
            // 
            this.PicZPosiLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicZPosiLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicZPosiLimiStatus.TabStop = false;
            this.PicZPosiLimiStatus.Location = new System.Drawing.Point(527, 116);
            this.PicZPosiLimiStatus.Name = "PicZPosiLimiStatus";
            this.PicZPosiLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicZPosiLimiStatus.TabIndex = 51;
            // 
            // PicRNegaLimiStatus
            // 
            this.PicRNegaLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicRNegaLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicRNegaLimiStatus.TabStop = false;
            this.PicRNegaLimiStatus.Location = new System.Drawing.Point(640, 116);
            this.PicRNegaLimiStatus.Name = "PicRNegaLimiStatus";
            this.PicRNegaLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicRNegaLimiStatus.TabIndex = 52;
            // 
            // PicRPosiLimiStatus
            // 
            this.PicRPosiLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicRPosiLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicRPosiLimiStatus.TabStop = false;
            this.PicRPosiLimiStatus.Location = new System.Drawing.Point(680, 116);
            this.PicRPosiLimiStatus.Name = "PicRPosiLimiStatus";
            this.PicRPosiLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicRPosiLimiStatus.TabIndex = 53;
            // 
            // PicT1NegaLimiStatus
            // 
            this.PicT1NegaLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicT1NegaLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicT1NegaLimiStatus.TabStop = false;
            this.PicT1NegaLimiStatus.Location = new System.Drawing.Point(793, 116);
            this.PicT1NegaLimiStatus.Name = "PicT1NegaLimiStatus";
            this.PicT1NegaLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicT1NegaLimiStatus.TabIndex = 54;
            // 
            // PicT1PosiLimiStatus
            // 
            this.PicT1PosiLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicT1PosiLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicT1PosiLimiStatus.TabStop = false;
            this.PicT1PosiLimiStatus.Location = new System.Drawing.Point(833, 116);
            this.PicT1PosiLimiStatus.Name = "PicT1PosiLimiStatus";
            this.PicT1PosiLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicT1PosiLimiStatus.TabIndex = 55;
            // 
            // PicT2NegaLimiStatus
            // 
            this.PicT2NegaLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicT2NegaLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicT2NegaLimiStatus.TabStop = false;
            this.PicT2NegaLimiStatus.Location = new System.Drawing.Point(946, 116);
            this.PicT2NegaLimiStatus.Name = "PicT2NegaLimiStatus";
            this.PicT2NegaLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicT2NegaLimiStatus.TabIndex = 56;
            // 
            // PicT2PosiLimiStatus
            // 
            this.PicT2PosiLimiStatus.Image = global::SC10Us.Properties.Resources.灰;
            this.PicT2PosiLimiStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicT2PosiLimiStatus.TabStop = false;
            this.PicT2PosiLimiStatus.Location = new System.Drawing.Point(986, 116);
            this.PicT2PosiLimiStatus.Name = "PicT2PosiLimiStatus";
            this.PicT2PosiLimiStatus.Size = new System.Drawing.Size(16, 16);
            this.PicT2PosiLimiStatus.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(6, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1090, 12);
            this.label3.TabIndex = 58;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.groupBox2.Enabled = false;
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.TabStop = false;
            this.groupBox2.Location = new System.Drawing.Point(6, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1090, 221);
            this.groupBox2.TabIndex = 59;
            // 
            // ChkXAxis
            // 
            this.ChkXAxis.Enabled = false;
            this.ChkXAxis.UseVisualStyleBackColor = true;
            this.ChkXAxis.CheckedChanged += new System.EventHandler(this.ChkXAxis_CheckedChanged);
            this.ChkXAxis.Location = new System.Drawing.Point(165, 21);
            this.ChkXAxis.Name = "ChkXAxis";
            this.ChkXAxis.Size = new System.Drawing.Size(85, 24);
            this.ChkXAxis.TabIndex = 60;
            // 
            // TxtXAddOrSubValue
            // 
            this.TxtXAddOrSubValue.Enabled = false;
            this.TxtXAddOrSubValue.Location = new System.Drawing.Point(165, 69);
            this.TxtXAddOrSubValue.Name = "TxtXAddOrSubValue";
            this.TxtXAddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtXAddOrSubValue.TabIndex = 61;
            this.TxtXAddOrSubValue.Text = "0";
            // 
            // LblXFixValueUnit
            // 
            this.LblXFixValueUnit.Location = new System.Drawing.Point(251, 72);
            this.LblXFixValueUnit.Name = "LblXFixValueUnit";
            this.LblXFixValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblXFixValueUnit.TabIndex = 62;
            this.LblXFixValueUnit.Text = "nm";
            // 
            // TxtXRunToValue
            // 
            this.TxtXRunToValue.Enabled = false;
            this.TxtXRunToValue.Location = new System.Drawing.Point(165, 121);
            this.TxtXRunToValue.Name = "TxtXRunToValue";
            this.TxtXRunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtXRunToValue.TabIndex = 63;
            this.TxtXRunToValue.Text = "0";
            // 
            // LblXRunToValueUnit
            // 
            this.LblXRunToValueUnit.Location = new System.Drawing.Point(251, 124);
            this.LblXRunToValueUnit.Name = "LblXRunToValueUnit";
            this.LblXRunToValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblXRunToValueUnit.TabIndex = 64;
            this.LblXRunToValueUnit.Text = "nm";
            // 
            // ChkYAxis
            // 
            this.ChkYAxis.Enabled = false;
            this.ChkYAxis.UseVisualStyleBackColor = true;
            this.ChkYAxis.CheckedChanged += new System.EventHandler(this.ChkYAxis_CheckedChanged);
            this.ChkYAxis.Location = new System.Drawing.Point(289, 21);
            this.ChkYAxis.Name = "ChkYAxis";
            this.ChkYAxis.Size = new System.Drawing.Size(85, 24);
            this.ChkYAxis.TabIndex = 65;
            // 
            // TxtYAddOrSubValue
            // 
            this.TxtYAddOrSubValue.Enabled = false;
            this.TxtYAddOrSubValue.Location = new System.Drawing.Point(289, 69);
            this.TxtYAddOrSubValue.Name = "TxtYAddOrSubValue";
            this.TxtYAddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtYAddOrSubValue.TabIndex = 66;
            this.TxtYAddOrSubValue.Text = "0";
            // 
            // LblYFixValueUnit
            // 
            this.LblYFixValueUnit.Location = new System.Drawing.Point(375, 72);
            this.LblYFixValueUnit.Name = "LblYFixValueUnit";
            this.LblYFixValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblYFixValueUnit.TabIndex = 67;
            this.LblYFixValueUnit.Text = "nm";
            // 
            // TxtYRunToValue
            // 
            this.TxtYRunToValue.Enabled = false;
            this.TxtYRunToValue.Location = new System.Drawing.Point(289, 121);
            this.TxtYRunToValue.Name = "TxtYRunToValue";
            this.TxtYRunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtYRunToValue.TabIndex = 68;
            this.TxtYRunToValue.Text = "0";
            // 
            // LblYRunToValueUnit
            // 
            this.LblYRunToValueUnit.Location = new System.Drawing.Point(375, 124);
            this.LblYRunToValueUnit.Name = "LblYRunToValueUnit";
            this.LblYRunToValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblYRunToValueUnit.TabIndex = 69;
            this.LblYRunToValueUnit.Text = "nm";
            // 
            // ChkZAxis
            // 
            this.ChkZAxis.Enabled = false;
            this.ChkZAxis.UseVisualStyleBackColor = true;
            this.ChkZAxis.CheckedChanged += new System.EventHandler(this.ChkZAxis_CheckedChanged);
            this.ChkZAxis.Location = new System.Drawing.Point(413, 21);
            this.ChkZAxis.Name = "ChkZAxis";
            this.ChkZAxis.Size = new System.Drawing.Size(85, 24);
            this.ChkZAxis.TabIndex = 70;
            // 
            // TxtZAddOrSubValue
            // 
            this.TxtZAddOrSubValue.Enabled = false;
            this.TxtZAddOrSubValue.Location = new System.Drawing.Point(413, 69);
            this.TxtZAddOrSubValue.Name = "TxtZAddOrSubValue";
            this.TxtZAddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtZAddOrSubValue.TabIndex = 71;
            this.TxtZAddOrSubValue.Text = "0";
            // 
            // LblZFixValueUnit
            // 
            this.LblZFixValueUnit.Location = new System.Drawing.Point(499, 72);
            this.LblZFixValueUnit.Name = "LblZFixValueUnit";
            this.LblZFixValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblZFixValueUnit.TabIndex = 72;
            this.LblZFixValueUnit.Text = "nm";
            // 
            // TxtZRunToValue
            // 
            this.TxtZRunToValue.Enabled = false;
            this.TxtZRunToValue.Location = new System.Drawing.Point(413, 121);
            this.TxtZRunToValue.Name = "TxtZRunToValue";
            this.TxtZRunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtZRunToValue.TabIndex = 73;
            this.TxtZRunToValue.Text = "0";
            // 
            // LblZRunToValueUnit
            // 
            this.LblZRunToValueUnit.Location = new System.Drawing.Point(499, 124);
            this.LblZRunToValueUnit.Name = "LblZRunToValueUnit";
            this.LblZRunToValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblZRunToValueUnit.TabIndex = 74;
            this.LblZRunToValueUnit.Text = "nm";
            // 
            // ChkRAxis
            // 
            this.ChkRAxis.Enabled = false;
            this.ChkRAxis.UseVisualStyleBackColor = true;
            this.ChkRAxis.CheckedChanged += new System.EventHandler(this.ChkRAxis_CheckedChanged);
            this.ChkRAxis.Location = new System.Drawing.Point(537, 21);
            this.ChkRAxis.Name = "ChkRAxis";
            this.ChkRAxis.Size = new System.Drawing.Size(85, 24);
            this.ChkRAxis.TabIndex = 75;
            // 
            // TxtRAddOrSubValue
            // 
            this.TxtRAddOrSubValue.Enabled = false;
            this.TxtRAddOrSubValue.Location = new System.Drawing.Point(537, 69);
            this.TxtRAddOrSubValue.Name = "TxtRAddOrSubValue";
            this.TxtRAddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtRAddOrSubValue.TabIndex = 76;
            this.TxtRAddOrSubValue.Text = "0";
            // 
            // LblRFixValueUnit
            // 
            this.LblRFixValueUnit.Location = new System.Drawing.Point(623, 72);
            this.LblRFixValueUnit.Name = "LblRFixValueUnit";
            this.LblRFixValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblRFixValueUnit.TabIndex = 77;
            this.LblRFixValueUnit.Text = "nm";
            // 
            // TxtRRunToValue
            // 
            this.TxtRRunToValue.Enabled = false;
            this.TxtRRunToValue.Location = new System.Drawing.Point(537, 121);
            this.TxtRRunToValue.Name = "TxtRRunToValue";
            this.TxtRRunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtRRunToValue.TabIndex = 78;
            this.TxtRRunToValue.Text = "0";
            // 
            // LblRRunToValueUnit
            // 
            this.LblRRunToValueUnit.Location = new System.Drawing.Point(623, 124);
            this.LblRRunToValueUnit.Name = "LblRRunToValueUnit";
            this.LblRRunToValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblRRunToValueUnit.TabIndex = 79;
            this.LblRRunToValueUnit.Text = "nm";
            // 
            // ChkT1Axis
            // 
            this.ChkT1Axis.Enabled = false;
            this.ChkT1Axis.UseVisualStyleBackColor = true;
            this.ChkT1Axis.CheckedChanged += new System.EventHandler(this.ChkT1Axis_CheckedChanged);
            this.ChkT1Axis.Location = new System.Drawing.Point(661, 21);
            this.ChkT1Axis.Name = "ChkT1Axis";
            this.ChkT1Axis.Size = new System.Drawing.Size(85, 24);
            this.ChkT1Axis.TabIndex = 80;
            // 
            // TxtT1AddOrSubValue
            // 
            this.TxtT1AddOrSubValue.Enabled = false;
            this.TxtT1AddOrSubValue.Location = new System.Drawing.Point(661, 69);
            this.TxtT1AddOrSubValue.Name = "TxtT1AddOrSubValue";
            this.TxtT1AddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtT1AddOrSubValue.TabIndex = 81;
            this.TxtT1AddOrSubValue.Text = "0";
            // 
            // LblT1FixValueUnit
            // 
            this.LblT1FixValueUnit.Location = new System.Drawing.Point(747, 72);
            this.LblT1FixValueUnit.Name = "LblT1FixValueUnit";
            this.LblT1FixValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblT1FixValueUnit.TabIndex = 82;
            this.LblT1FixValueUnit.Text = "nm";
            // 
            // TxtT1RunToValue
            // 
            this.TxtT1RunToValue.Enabled = false;
            this.TxtT1RunToValue.Location = new System.Drawing.Point(661, 121);
            this.TxtT1RunToValue.Name = "TxtT1RunToValue";
            this.TxtT1RunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtT1RunToValue.TabIndex = 83;
            this.TxtT1RunToValue.Text = "0";
            // 
            // LblT1RunToValueUnit
            // 
            this.LblT1RunToValueUnit.Location = new System.Drawing.Point(747, 124);
            this.LblT1RunToValueUnit.Name = "LblT1RunToValueUnit";
            this.LblT1RunToValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblT1RunToValueUnit.TabIndex = 84;
            this.LblT1RunToValueUnit.Text = "nm";
            // 
            // ChkT2Axis
            // 
            this.ChkT2Axis.Enabled = false;
            this.ChkT2Axis.UseVisualStyleBackColor = true;
            this.ChkT2Axis.CheckedChanged += new System.EventHandler(this.ChkT2Axis_CheckedChanged);
            this.ChkT2Axis.Location = new System.Drawing.Point(785, 21);
            this.ChkT2Axis.Name = "ChkT2Axis";
            this.ChkT2Axis.Size = new System.Drawing.Size(85, 24);
            this.ChkT2Axis.TabIndex = 85;
            // 
            // TxtT2AddOrSubValue
            // 
            this.TxtT2AddOrSubValue.Enabled = false;
            this.TxtT2AddOrSubValue.Location = new System.Drawing.Point(785, 69);
            this.TxtT2AddOrSubValue.Name = "TxtT2AddOrSubValue";
            this.TxtT2AddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtT2AddOrSubValue.TabIndex = 86;
            this.TxtT2AddOrSubValue.Text = "0";
            // 
            // LblT2FixValueUnit
            // 
            this.LblT2FixValueUnit.Location = new System.Drawing.Point(871, 72);
            this.LblT2FixValueUnit.Name = "LblT2FixValueUnit";
            this.LblT2FixValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblT2FixValueUnit.TabIndex = 87;
            this.LblT2FixValueUnit.Text = "nm";
            // 
            // TxtT2RunToValue
            // 
            this.TxtT2RunToValue.Enabled = false;
            this.TxtT2RunToValue.Location = new System.Drawing.Point(785, 121);
            this.TxtT2RunToValue.Name = "TxtT2RunToValue";
            this.TxtT2RunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtT2RunToValue.TabIndex = 88;
            this.TxtT2RunToValue.Text = "0";
            // 
            // LblT2RunToValueUnit
            // 
            this.LblT2RunToValueUnit.Location = new System.Drawing.Point(871, 124);
            this.LblT2RunToValueUnit.Name = "LblT2RunToValueUnit";
            this.LblT2RunToValueUnit.Size = new System.Drawing.Size(36, 19);
            this.LblT2RunToValueUnit.TabIndex = 89;
            this.LblT2RunToValueUnit.Text = "nm";
            // 
            // ChkMoveTogether
            // 
            this.ChkMoveTogether.UseVisualStyleBackColor = true;
            this.ChkMoveTogether.Visible = false;
            this.ChkMoveTogether.Location = new System.Drawing.Point(917, 21);
            this.ChkMoveTogether.Name = "ChkMoveTogether";
            this.ChkMoveTogether.Size = new System.Drawing.Size(160, 24);
            this.ChkMoveTogether.TabIndex = 90;
            this.ChkMoveTogether.Text = "同    动    模    式";
            // 
            // BtnFixDecrease
            // 
            this.BtnFixDecrease.UseVisualStyleBackColor = true;
            this.BtnFixDecrease.Click += new System.EventHandler(this.BtnFixDecrease_Click);
            this.BtnFixDecrease.Location = new System.Drawing.Point(18, 62);
            this.BtnFixDecrease.Name = "BtnFixDecrease";
            this.BtnFixDecrease.Size = new System.Drawing.Size(123, 37);
            this.BtnFixDecrease.TabIndex = 91;
            // 
            // BtnFixIncrease
            // 
            this.BtnFixIncrease.UseVisualStyleBackColor = true;
            this.BtnFixIncrease.Click += new System.EventHandler(this.BtnFixIncrease_Click);
            this.BtnFixIncrease.Location = new System.Drawing.Point(917, 61);
            this.BtnFixIncrease.Name = "BtnFixIncrease";
            this.BtnFixIncrease.Size = new System.Drawing.Size(123, 37);
            this.BtnFixIncrease.TabIndex = 92;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 25);
            this.label7.TabIndex = 93;
            // 
            // BtnRun
            // 
            this.BtnRun.UseVisualStyleBackColor = true;
            this.BtnRun.Click += new System.EventHandler(this.BtnRun_Click);
            this.BtnRun.Location = new System.Drawing.Point(917, 115);
            this.BtnRun.Name = "BtnRun";
            this.BtnRun.Size = new System.Drawing.Size(123, 37);
            this.BtnRun.TabIndex = 94;
            // 
            // BtnFreeUp
            // 
            this.BtnFreeUp.UseVisualStyleBackColor = true;
            this.BtnFreeUp.Click += new System.EventHandler(this.BtnFreeUp_Click);
            this.BtnFreeUp.Location = new System.Drawing.Point(165, 170);
            this.BtnFreeUp.Name = "BtnFreeUp";
            this.BtnFreeUp.Size = new System.Drawing.Size(150, 37);
            this.BtnFreeUp.TabIndex = 95;
            // 
            // BtnFreeDown
            // 
            this.BtnFreeDown.UseVisualStyleBackColor = true;
            this.BtnFreeDown.Click += new System.EventHandler(this.BtnFreeDown_Click);
            this.BtnFreeDown.Location = new System.Drawing.Point(350, 170);
            this.BtnFreeDown.Name = "BtnFreeDown";
            this.BtnFreeDown.Size = new System.Drawing.Size(150, 37);
            this.BtnFreeDown.TabIndex = 96;
            // 
            // BtnLimitReturnZero
            // 
            this.BtnLimitReturnZero.UseVisualStyleBackColor = true;
            this.BtnLimitReturnZero.Click += new System.EventHandler(this.BtnLimitReturnZero_Click);
            this.BtnLimitReturnZero.Location = new System.Drawing.Point(535, 170);
            this.BtnLimitReturnZero.Name = "BtnLimitReturnZero";
            this.BtnLimitReturnZero.Size = new System.Drawing.Size(150, 37);
            this.BtnLimitReturnZero.TabIndex = 97;
            // 
            // BtnParamSet
            // 
            this.BtnParamSet.UseVisualStyleBackColor = true;
            this.BtnParamSet.Click += new System.EventHandler(this.BtnParamSet_Click);
            this.BtnParamSet.Location = new System.Drawing.Point(720, 170);
            this.BtnParamSet.Name = "BtnParamSet";
            this.BtnParamSet.Size = new System.Drawing.Size(150, 37);
            this.BtnParamSet.TabIndex = 98;
            // 
            // BtnStop
            // 
            this.BtnStop.UseVisualStyleBackColor = true;
            this.BtnStop.Click += new System.EventHandler(this.BtnStop_Click);
            this.BtnStop.Location = new System.Drawing.Point(917, 169);
            this.BtnStop.Name = "BtnStop";
            this.BtnStop.Size = new System.Drawing.Size(123, 37);
            this.BtnStop.TabIndex = 99;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            this.groupBox1.Location = new System.Drawing.Point(6, 434);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1090, 410);
            this.groupBox1.TabIndex = 100;
            // 
            // label18
            // 
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.Location = new System.Drawing.Point(168, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(112, 21);
            this.label18.TabIndex = 101;
            // 
            // label9
            // 
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.Location = new System.Drawing.Point(316, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 21);
            this.label9.TabIndex = 102;
            // 
            // label10
            // 
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Location = new System.Drawing.Point(464, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 21);
            this.label10.TabIndex = 103;
            // 
            // label11
            // 
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.Location = new System.Drawing.Point(612, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 21);
            this.label11.TabIndex = 104;
            // 
            // label12
            // 
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.Location = new System.Drawing.Point(760, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 21);
            this.label12.TabIndex = 105;
            // 
            // label13
            // 
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label13.Location = new System.Drawing.Point(908, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(112, 21);
            this.label13.TabIndex = 106;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(12, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 19);
            this.label17.TabIndex = 107;
            // 
            // CboXType
            // 
            this.CboXType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboXType.FormattingEnabled = true;
            this.CboXType.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboXType.SelectedIndexChanged += new System.EventHandler(this.CboXType_SelectedIndexChanged);
            this.CboXType.Location = new System.Drawing.Point(168, 52);
            this.CboXType.Name = "CboXType";
            this.CboXType.Size = new System.Drawing.Size(112, 27);
            this.CboXType.TabIndex = 108;
            // 
            // CboYType
            // 
            this.CboYType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboYType.FormattingEnabled = true;
            this.CboYType.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboYType.SelectedIndexChanged += new System.EventHandler(this.CboYType_SelectedIndexChanged);
            this.CboYType.Location = new System.Drawing.Point(316, 52);
            this.CboYType.Name = "CboYType";
            this.CboYType.Size = new System.Drawing.Size(112, 27);
            this.CboYType.TabIndex = 109;
            // 
            // CboZType
            // 
            this.CboZType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboZType.FormattingEnabled = true;
            this.CboZType.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboZType.SelectedIndexChanged += new System.EventHandler(this.CboZType_SelectedIndexChanged);
            this.CboZType.Location = new System.Drawing.Point(464, 52);
            this.CboZType.Name = "CboZType";
            this.CboZType.Size = new System.Drawing.Size(112, 27);
            this.CboZType.TabIndex = 110;
            // 
            // CboRType
            // 
            this.CboRType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRType.FormattingEnabled = true;
            this.CboRType.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboRType.SelectedIndexChanged += new System.EventHandler(this.CboRType_SelectedIndexChanged);
            this.CboRType.Location = new System.Drawing.Point(612, 52);
            this.CboRType.Name = "CboRType";
            this.CboRType.Size = new System.Drawing.Size(112, 27);
            this.CboRType.TabIndex = 111;
            // 
            // CboT1Type
            // 
            this.CboT1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboT1Type.FormattingEnabled = true;
            this.CboT1Type.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboT1Type.SelectedIndexChanged += new System.EventHandler(this.CboT1Type_SelectedIndexChanged);
            this.CboT1Type.Location = new System.Drawing.Point(760, 52);
            this.CboT1Type.Name = "CboT1Type";
            this.CboT1Type.Size = new System.Drawing.Size(112, 27);
            this.CboT1Type.TabIndex = 112;
            // 
            // CboT2Type
            // 
            this.CboT2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboT2Type.FormattingEnabled = true;
            this.CboT2Type.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboT2Type.SelectedIndexChanged += new System.EventHandler(this.CboT2Type_SelectedIndexChanged);
            this.CboT2Type.Location = new System.Drawing.Point(908, 52);
            this.CboT2Type.Name = "CboT2Type";
            this.CboT2Type.Size = new System.Drawing.Size(112, 27);
            this.CboT2Type.TabIndex = 113;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 19);
            this.label4.TabIndex = 114;
            // 
            // CboXAddress
            // 
            this.CboXAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboXAddress.FormattingEnabled = true;
            this.CboXAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboXAddress.Location = new System.Drawing.Point(168, 90);
            this.CboXAddress.Name = "CboXAddress";
            this.CboXAddress.Size = new System.Drawing.Size(112, 27);
            this.CboXAddress.TabIndex = 115;
            // 
            // CboYAddress
            // 
            this.CboYAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboYAddress.FormattingEnabled = true;
            this.CboYAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboYAddress.Location = new System.Drawing.Point(316, 90);
            this.CboYAddress.Name = "CboYAddress";
            this.CboYAddress.Size = new System.Drawing.Size(112, 27);
            this.CboYAddress.TabIndex = 116;
            // 
            // CboZAddress
            // 
            this.CboZAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboZAddress.FormattingEnabled = true;
            this.CboZAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboZAddress.Location = new System.Drawing.Point(464, 90);
            this.CboZAddress.Name = "CboZAddress";
            this.CboZAddress.Size = new System.Drawing.Size(112, 27);
            this.CboZAddress.TabIndex = 117;
            // 
            // CboRAddress
            // 
            this.CboRAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRAddress.FormattingEnabled = true;
            this.CboRAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboRAddress.Location = new System.Drawing.Point(612, 90);
            this.CboRAddress.Name = "CboRAddress";
            this.CboRAddress.Size = new System.Drawing.Size(112, 27);
            this.CboRAddress.TabIndex = 118;
            // 
            // CboT1Address
            // 
            this.CboT1Address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboT1Address.FormattingEnabled = true;
            this.CboT1Address.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboT1Address.Location = new System.Drawing.Point(760, 90);
            this.CboT1Address.Name = "CboT1Address";
            this.CboT1Address.Size = new System.Drawing.Size(112, 27);
            this.CboT1Address.TabIndex = 119;
            // 
            // CboT2Address
            // 
            this.CboT2Address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboT2Address.FormattingEnabled = true;
            this.CboT2Address.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboT2Address.Location = new System.Drawing.Point(908, 90);
            this.CboT2Address.Name = "CboT2Address";
            this.CboT2Address.Size = new System.Drawing.Size(112, 27);
            this.CboT2Address.TabIndex = 120;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 131);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 19);
            this.label14.TabIndex = 121;
            // 
            // TxtXPulseEquivalent
            // 
            this.TxtXPulseEquivalent.Location = new System.Drawing.Point(168, 128);
            this.TxtXPulseEquivalent.Name = "TxtXPulseEquivalent";
            this.TxtXPulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtXPulseEquivalent.TabIndex = 122;
            // 
            // TxtYPulseEquivalent
            // 
            this.TxtYPulseEquivalent.Location = new System.Drawing.Point(316, 128);
            this.TxtYPulseEquivalent.Name = "TxtYPulseEquivalent";
            this.TxtYPulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtYPulseEquivalent.TabIndex = 123;
            // 
            // TxtZPulseEquivalent
            // 
            this.TxtZPulseEquivalent.Location = new System.Drawing.Point(464, 128);
            this.TxtZPulseEquivalent.Name = "TxtZPulseEquivalent";
            this.TxtZPulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtZPulseEquivalent.TabIndex = 124;
            // 
            // TxtRPulseEquivalent
            // 
            this.TxtRPulseEquivalent.Location = new System.Drawing.Point(612, 128);
            this.TxtRPulseEquivalent.Name = "TxtRPulseEquivalent";
            this.TxtRPulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtRPulseEquivalent.TabIndex = 125;
            // 
            // TxtT1PulseEquivalent
            // 
            this.TxtT1PulseEquivalent.Location = new System.Drawing.Point(760, 128);
            this.TxtT1PulseEquivalent.Name = "TxtT1PulseEquivalent";
            this.TxtT1PulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtT1PulseEquivalent.TabIndex = 126;
            // 
            // TxtT2PulseEquivalent
            // 
            this.TxtT2PulseEquivalent.Location = new System.Drawing.Point(908, 128);
            this.TxtT2PulseEquivalent.Name = "TxtT2PulseEquivalent";
            this.TxtT2PulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtT2PulseEquivalent.TabIndex = 127;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(12, 169);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 19);
            this.label15.TabIndex = 128;
            // 
            // TxtXOffsetPosition
            // 
            this.TxtXOffsetPosition.Location = new System.Drawing.Point(168, 166);
            this.TxtXOffsetPosition.Name = "TxtXOffsetPosition";
            this.TxtXOffsetPosition.Size = new System.Drawing.Size(112, 25);
            this.TxtXOffsetPosition.TabIndex = 129;
            // 
            // LblXOffsetPositionUnit
            // 
            this.LblXOffsetPositionUnit.Location = new System.Drawing.Point(281, 169);
            this.LblXOffsetPositionUnit.Name = "LblXOffsetPositionUnit";
            this.LblXOffsetPositionUnit.Size = new System.Drawing.Size(36, 17);
            this.LblXOffsetPositionUnit.TabIndex = 130;
            this.LblXOffsetPositionUnit.Text = "nm";
            // 
            // TxtYOffsetPosition
            // 
            this.TxtYOffsetPosition.Location = new System.Drawing.Point(316, 166);
            this.TxtYOffsetPosition.Name = "TxtYOffsetPosition";
            this.TxtYOffsetPosition.Size = new System.Drawing.Size(112, 25);
            this.TxtYOffsetPosition.TabIndex = 131;
            // 
            // LblYOffsetPositionUnit
            // 
            this.LblYOffsetPositionUnit.Location = new System.Drawing.Point(429, 169);
            this.LblYOffsetPositionUnit.Name = "LblYOffsetPositionUnit";
            this.LblYOffsetPositionUnit.Size = new System.Drawing.Size(36, 17);
            this.LblYOffsetPositionUnit.TabIndex = 132;
            this.LblYOffsetPositionUnit.Text = "nm";
            // 
            // TxtZOffsetPosition
            // 
            this.TxtZOffsetPosition.Location = new System.Drawing.Point(464, 166);
            this.TxtZOffsetPosition.Name = "TxtZOffsetPosition";
            this.TxtZOffsetPosition.Size = new System.Drawing.Size(112, 25);
            this.TxtZOffsetPosition.TabIndex = 133;
            // 
            // LblZOffsetPositionUnit
            // 
            this.LblZOffsetPositionUnit.Location = new System.Drawing.Point(577, 169);
            this.LblZOffsetPositionUnit.Name = "LblZOffsetPositionUnit";
            this.LblZOffsetPositionUnit.Size = new System.Drawing.Size(36, 17);
            this.LblZOffsetPositionUnit.TabIndex = 134;
            this.LblZOffsetPositionUnit.Text = "nm";
            // 
            // TxtROffsetPosition
            // 
            this.TxtROffsetPosition.Location = new System.Drawing.Point(612, 166);
            this.TxtROffsetPosition.Name = "TxtROffsetPosition";
            this.TxtROffsetPosition.Size = new System.Drawing.Size(112, 25);
            this.TxtROffsetPosition.TabIndex = 135;
            // 
            // LblROffsetPositionUnit
            // 
            this.LblROffsetPositionUnit.Location = new System.Drawing.Point(725, 169);
            this.LblROffsetPositionUnit.Name = "LblROffsetPositionUnit";
            this.LblROffsetPositionUnit.Size = new System.Drawing.Size(36, 17);
            this.LblROffsetPositionUnit.TabIndex = 136;
            this.LblROffsetPositionUnit.Text = "nm";
            // 
            // TxtT1OffsetPosition
            // 
            this.TxtT1OffsetPosition.Location = new System.Drawing.Point(760, 166);
            this.TxtT1OffsetPosition.Name = "TxtT1OffsetPosition";
            this.TxtT1OffsetPosition.Size = new System.Drawing.Size(112, 25);
            this.TxtT1OffsetPosition.TabIndex = 137;
            // 
            // LblT1OffsetPositionUnit
            // 
            this.LblT1OffsetPositionUnit.Location = new System.Drawing.Point(873, 169);
            this.LblT1OffsetPositionUnit.Name = "LblT1OffsetPositionUnit";
            this.LblT1OffsetPositionUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT1OffsetPositionUnit.TabIndex = 138;
            this.LblT1OffsetPositionUnit.Text = "nm";
            // 
            // TxtT2OffsetPosition
            // 
            this.TxtT2OffsetPosition.Location = new System.Drawing.Point(908, 166);
            this.TxtT2OffsetPosition.Name = "TxtT2OffsetPosition";
            this.TxtT2OffsetPosition.Size = new System.Drawing.Size(112, 25);
            this.TxtT2OffsetPosition.TabIndex = 139;
            // 
            // LblT2OffsetPositionUnit
            // 
            this.LblT2OffsetPositionUnit.Location = new System.Drawing.Point(1021, 169);
            this.LblT2OffsetPositionUnit.Name = "LblT2OffsetPositionUnit";
            this.LblT2OffsetPositionUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT2OffsetPositionUnit.TabIndex = 140;
            this.LblT2OffsetPositionUnit.Text = "nm";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 19);
            this.label5.TabIndex = 141;
            // 
            // TxtXReturnZeroSpeed
            // 
            this.TxtXReturnZeroSpeed.Location = new System.Drawing.Point(168, 204);
            this.TxtXReturnZeroSpeed.Name = "TxtXReturnZeroSpeed";
            this.TxtXReturnZeroSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtXReturnZeroSpeed.TabIndex = 142;
            // 
            // LblXReturnZeroSpeedUnit
            // 
            this.LblXReturnZeroSpeedUnit.Location = new System.Drawing.Point(281, 207);
            this.LblXReturnZeroSpeedUnit.Name = "LblXReturnZeroSpeedUnit";
            this.LblXReturnZeroSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblXReturnZeroSpeedUnit.TabIndex = 143;
            this.LblXReturnZeroSpeedUnit.Text = "nm/s";
            // 
            // TxtYReturnZeroSpeed
            // 
            this.TxtYReturnZeroSpeed.Location = new System.Drawing.Point(316, 204);
            this.TxtYReturnZeroSpeed.Name = "TxtYReturnZeroSpeed";
            this.TxtYReturnZeroSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtYReturnZeroSpeed.TabIndex = 144;
            // 
            // LblYReturnZeroSpeedUnit
            // 
            this.LblYReturnZeroSpeedUnit.Location = new System.Drawing.Point(429, 207);
            this.LblYReturnZeroSpeedUnit.Name = "LblYReturnZeroSpeedUnit";
            this.LblYReturnZeroSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblYReturnZeroSpeedUnit.TabIndex = 145;
            this.LblYReturnZeroSpeedUnit.Text = "nm/s";
            // 
            // TxtZReturnZeroSpeed
            // 
            this.TxtZReturnZeroSpeed.Location = new System.Drawing.Point(464, 204);
            this.TxtZReturnZeroSpeed.Name = "TxtZReturnZeroSpeed";
            this.TxtZReturnZeroSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtZReturnZeroSpeed.TabIndex = 146;
            // 
            // LblZReturnZeroSpeedUnit
            // 
            this.LblZReturnZeroSpeedUnit.Location = new System.Drawing.Point(577, 207);
            this.LblZReturnZeroSpeedUnit.Name = "LblZReturnZeroSpeedUnit";
            this.LblZReturnZeroSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblZReturnZeroSpeedUnit.TabIndex = 147;
            this.LblZReturnZeroSpeedUnit.Text = "nm/s";
            // 
            // TxtRReturnZeroSpeed
            // 
            this.TxtRReturnZeroSpeed.Location = new System.Drawing.Point(612, 204);
            this.TxtRReturnZeroSpeed.Name = "TxtRReturnZeroSpeed";
            this.TxtRReturnZeroSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtRReturnZeroSpeed.TabIndex = 148;
            // 
            // LblRReturnZeroSpeedUnit
            // 
            this.LblRReturnZeroSpeedUnit.Location = new System.Drawing.Point(725, 207);
            this.LblRReturnZeroSpeedUnit.Name = "LblRReturnZeroSpeedUnit";
            this.LblRReturnZeroSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblRReturnZeroSpeedUnit.TabIndex = 149;
            this.LblRReturnZeroSpeedUnit.Text = "nm/s";
            // 
            // TxtT1ReturnZeroSpeed
            // 
            this.TxtT1ReturnZeroSpeed.Location = new System.Drawing.Point(760, 204);
            this.TxtT1ReturnZeroSpeed.Name = "TxtT1ReturnZeroSpeed";
            this.TxtT1ReturnZeroSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtT1ReturnZeroSpeed.TabIndex = 150;
            // 
            // LblT1ReturnZeroSpeedUnit
            // 
            this.LblT1ReturnZeroSpeedUnit.Location = new System.Drawing.Point(873, 207);
            this.LblT1ReturnZeroSpeedUnit.Name = "LblT1ReturnZeroSpeedUnit";
            this.LblT1ReturnZeroSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT1ReturnZeroSpeedUnit.TabIndex = 151;
            this.LblT1ReturnZeroSpeedUnit.Text = "nm/s";
            // 
            // TxtT2ReturnZeroSpeed
            // 
            this.TxtT2ReturnZeroSpeed.Location = new System.Drawing.Point(908, 204);
            this.TxtT2ReturnZeroSpeed.Name = "TxtT2ReturnZeroSpeed";
            this.TxtT2ReturnZeroSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtT2ReturnZeroSpeed.TabIndex = 152;
            // 
            // LblT2ReturnZeroSpeedUnit
            // 
            this.LblT2ReturnZeroSpeedUnit.Location = new System.Drawing.Point(1021, 207);
            this.LblT2ReturnZeroSpeedUnit.Name = "LblT2ReturnZeroSpeedUnit";
            this.LblT2ReturnZeroSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT2ReturnZeroSpeedUnit.TabIndex = 153;
            this.LblT2ReturnZeroSpeedUnit.Text = "nm/s";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 245);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 19);
            this.label8.TabIndex = 154;
            // 
            // TxtXStartSpeed
            // 
            this.TxtXStartSpeed.Location = new System.Drawing.Point(168, 242);
            this.TxtXStartSpeed.Name = "TxtXStartSpeed";
            this.TxtXStartSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtXStartSpeed.TabIndex = 155;
            // 
            // LblXStartSpeedUnit
            // 
            this.LblXStartSpeedUnit.Location = new System.Drawing.Point(281, 245);
            this.LblXStartSpeedUnit.Name = "LblXStartSpeedUnit";
            this.LblXStartSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblXStartSpeedUnit.TabIndex = 156;
            this.LblXStartSpeedUnit.Text = "nm/s";
            // 
            // TxtYStartSpeed
            // 
            this.TxtYStartSpeed.Location = new System.Drawing.Point(316, 242);
            this.TxtYStartSpeed.Name = "TxtYStartSpeed";
            this.TxtYStartSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtYStartSpeed.TabIndex = 157;
            // 
            // LblYStartSpeedUnit
            // 
            this.LblYStartSpeedUnit.Location = new System.Drawing.Point(429, 245);
            this.LblYStartSpeedUnit.Name = "LblYStartSpeedUnit";
            this.LblYStartSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblYStartSpeedUnit.TabIndex = 158;
            this.LblYStartSpeedUnit.Text = "nm/s";
            // 
            // TxtZStartSpeed
            // 
            this.TxtZStartSpeed.Location = new System.Drawing.Point(464, 242);
            this.TxtZStartSpeed.Name = "TxtZStartSpeed";
            this.TxtZStartSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtZStartSpeed.TabIndex = 159;
            // 
            // LblZStartSpeedUnit
            // 
            this.LblZStartSpeedUnit.Location = new System.Drawing.Point(577, 245);
            this.LblZStartSpeedUnit.Name = "LblZStartSpeedUnit";
            this.LblZStartSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblZStartSpeedUnit.TabIndex = 160;
            this.LblZStartSpeedUnit.Text = "nm/s";
            // 
            // TxtRStartSpeed
            // 
            this.TxtRStartSpeed.Location = new System.Drawing.Point(612, 242);
            this.TxtRStartSpeed.Name = "TxtRStartSpeed";
            this.TxtRStartSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtRStartSpeed.TabIndex = 161;
            // 
            // LblRStartSpeedUnit
            // 
            this.LblRStartSpeedUnit.Location = new System.Drawing.Point(725, 245);
            this.LblRStartSpeedUnit.Name = "LblRStartSpeedUnit";
            this.LblRStartSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblRStartSpeedUnit.TabIndex = 162;
            this.LblRStartSpeedUnit.Text = "nm/s";
            // 
            // TxtT1StartSpeed
            // 
            this.TxtT1StartSpeed.Location = new System.Drawing.Point(760, 242);
            this.TxtT1StartSpeed.Name = "TxtT1StartSpeed";
            this.TxtT1StartSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtT1StartSpeed.TabIndex = 163;
            // 
            // LblT1StartSpeedUnit
            // 
            this.LblT1StartSpeedUnit.Location = new System.Drawing.Point(873, 245);
            this.LblT1StartSpeedUnit.Name = "LblT1StartSpeedUnit";
            this.LblT1StartSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT1StartSpeedUnit.TabIndex = 164;
            this.LblT1StartSpeedUnit.Text = "nm/s";
            // 
            // TxtT2StartSpeed
            // 
            this.TxtT2StartSpeed.Location = new System.Drawing.Point(908, 242);
            this.TxtT2StartSpeed.Name = "TxtT2StartSpeed";
            this.TxtT2StartSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtT2StartSpeed.TabIndex = 165;
            // 
            // LblT2StartSpeedUnit
            // 
            this.LblT2StartSpeedUnit.Location = new System.Drawing.Point(1021, 245);
            this.LblT2StartSpeedUnit.Name = "LblT2StartSpeedUnit";
            this.LblT2StartSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT2StartSpeedUnit.TabIndex = 166;
            this.LblT2StartSpeedUnit.Text = "nm/s";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 283);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 19);
            this.label1.TabIndex = 167;
            // 
            // TxtXRunSpeed
            // 
            this.TxtXRunSpeed.Location = new System.Drawing.Point(168, 280);
            this.TxtXRunSpeed.Name = "TxtXRunSpeed";
            this.TxtXRunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtXRunSpeed.TabIndex = 168;
            // 
            // LblXRunSpeedUnit
            // 
            this.LblXRunSpeedUnit.Location = new System.Drawing.Point(281, 283);
            this.LblXRunSpeedUnit.Name = "LblXRunSpeedUnit";
            this.LblXRunSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblXRunSpeedUnit.TabIndex = 169;
            this.LblXRunSpeedUnit.Text = "nm/s";
            // 
            // TxtYRunSpeed
            // 
            this.TxtYRunSpeed.Location = new System.Drawing.Point(316, 280);
            this.TxtYRunSpeed.Name = "TxtYRunSpeed";
            this.TxtYRunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtYRunSpeed.TabIndex = 170;
            // 
            // LblYRunSpeedUnit
            // 
            this.LblYRunSpeedUnit.Location = new System.Drawing.Point(429, 283);
            this.LblYRunSpeedUnit.Name = "LblYRunSpeedUnit";
            this.LblYRunSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblYRunSpeedUnit.TabIndex = 171;
            this.LblYRunSpeedUnit.Text = "nm/s";
            // 
            // TxtZRunSpeed
            // 
            this.TxtZRunSpeed.Location = new System.Drawing.Point(464, 280);
            this.TxtZRunSpeed.Name = "TxtZRunSpeed";
            this.TxtZRunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtZRunSpeed.TabIndex = 172;
            // 
            // LblZRunSpeedUnit
            // 
            this.LblZRunSpeedUnit.Location = new System.Drawing.Point(577, 283);
            this.LblZRunSpeedUnit.Name = "LblZRunSpeedUnit";
            this.LblZRunSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblZRunSpeedUnit.TabIndex = 173;
            this.LblZRunSpeedUnit.Text = "nm/s";
            // 
            // TxtRRunSpeed
            // 
            this.TxtRRunSpeed.Location = new System.Drawing.Point(612, 280);
            this.TxtRRunSpeed.Name = "TxtRRunSpeed";
            this.TxtRRunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtRRunSpeed.TabIndex = 174;
            // 
            // LblRRunSpeedUnit
            // 
            this.LblRRunSpeedUnit.Location = new System.Drawing.Point(725, 283);
            this.LblRRunSpeedUnit.Name = "LblRRunSpeedUnit";
            this.LblRRunSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblRRunSpeedUnit.TabIndex = 175;
            this.LblRRunSpeedUnit.Text = "nm/s";
            // 
            // TxtT1RunSpeed
            // 
            this.TxtT1RunSpeed.Location = new System.Drawing.Point(760, 280);
            this.TxtT1RunSpeed.Name = "TxtT1RunSpeed";
            this.TxtT1RunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtT1RunSpeed.TabIndex = 176;
            // 
            // LblT1RunSpeedUnit
            // 
            this.LblT1RunSpeedUnit.Location = new System.Drawing.Point(873, 283);
            this.LblT1RunSpeedUnit.Name = "LblT1RunSpeedUnit";
            this.LblT1RunSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT1RunSpeedUnit.TabIndex = 177;
            this.LblT1RunSpeedUnit.Text = "nm/s";
            // 
            // TxtT2RunSpeed
            // 
            this.TxtT2RunSpeed.Location = new System.Drawing.Point(908, 280);
            this.TxtT2RunSpeed.Name = "TxtT2RunSpeed";
            this.TxtT2RunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtT2RunSpeed.TabIndex = 178;
            // 
            // LblT2RunSpeedUnit
            // 
            this.LblT2RunSpeedUnit.Location = new System.Drawing.Point(1021, 283);
            this.LblT2RunSpeedUnit.Name = "LblT2RunSpeedUnit";
            this.LblT2RunSpeedUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT2RunSpeedUnit.TabIndex = 179;
            this.LblT2RunSpeedUnit.Text = "nm/s";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 321);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 19);
            this.label6.TabIndex = 180;
            // 
            // TxtXTotalTravel
            // 
            this.TxtXTotalTravel.Location = new System.Drawing.Point(168, 318);
            this.TxtXTotalTravel.Name = "TxtXTotalTravel";
            this.TxtXTotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtXTotalTravel.TabIndex = 181;
            // 
            // LblXTotalTravelUnit
            // 
            this.LblXTotalTravelUnit.Location = new System.Drawing.Point(281, 321);
            this.LblXTotalTravelUnit.Name = "LblXTotalTravelUnit";
            this.LblXTotalTravelUnit.Size = new System.Drawing.Size(36, 17);
            this.LblXTotalTravelUnit.TabIndex = 182;
            this.LblXTotalTravelUnit.Text = "nm";
            // 
            // TxtYTotalTravel
            // 
            this.TxtYTotalTravel.Location = new System.Drawing.Point(316, 318);
            this.TxtYTotalTravel.Name = "TxtYTotalTravel";
            this.TxtYTotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtYTotalTravel.TabIndex = 183;
            // 
            // LblYTotalTravelUnit
            // 
            this.LblYTotalTravelUnit.Location = new System.Drawing.Point(429, 321);
            this.LblYTotalTravelUnit.Name = "LblYTotalTravelUnit";
            this.LblYTotalTravelUnit.Size = new System.Drawing.Size(36, 17);
            this.LblYTotalTravelUnit.TabIndex = 184;
            this.LblYTotalTravelUnit.Text = "nm";
            // 
            // TxtZTotalTravel
            // 
            this.TxtZTotalTravel.Location = new System.Drawing.Point(464, 318);
            this.TxtZTotalTravel.Name = "TxtZTotalTravel";
            this.TxtZTotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtZTotalTravel.TabIndex = 185;
            // 
            // LblZTotalTravelUnit
            // 
            this.LblZTotalTravelUnit.Location = new System.Drawing.Point(577, 321);
            this.LblZTotalTravelUnit.Name = "LblZTotalTravelUnit";
            this.LblZTotalTravelUnit.Size = new System.Drawing.Size(36, 17);
            this.LblZTotalTravelUnit.TabIndex = 186;
            this.LblZTotalTravelUnit.Text = "nm";
            // 
            // TxtRTotalTravel
            // 
            this.TxtRTotalTravel.Location = new System.Drawing.Point(612, 318);
            this.TxtRTotalTravel.Name = "TxtRTotalTravel";
            this.TxtRTotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtRTotalTravel.TabIndex = 187;
            // 
            // LblRTotalTravelUnit
            // 
            this.LblRTotalTravelUnit.Location = new System.Drawing.Point(725, 321);
            this.LblRTotalTravelUnit.Name = "LblRTotalTravelUnit";
            this.LblRTotalTravelUnit.Size = new System.Drawing.Size(36, 17);
            this.LblRTotalTravelUnit.TabIndex = 188;
            this.LblRTotalTravelUnit.Text = "nm";
            // 
            // TxtT1TotalTravel
            // 
            this.TxtT1TotalTravel.Location = new System.Drawing.Point(760, 318);
            this.TxtT1TotalTravel.Name = "TxtT1TotalTravel";
            this.TxtT1TotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtT1TotalTravel.TabIndex = 189;
            // 
            // LblT1TotalTravelUnit
            // 
            this.LblT1TotalTravelUnit.Location = new System.Drawing.Point(873, 321);
            this.LblT1TotalTravelUnit.Name = "LblT1TotalTravelUnit";
            this.LblT1TotalTravelUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT1TotalTravelUnit.TabIndex = 190;
            this.LblT1TotalTravelUnit.Text = "nm";
            // 
            // TxtT2TotalTravel
            // 
            this.TxtT2TotalTravel.Location = new System.Drawing.Point(908, 318);
            this.TxtT2TotalTravel.Name = "TxtT2TotalTravel";
            this.TxtT2TotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtT2TotalTravel.TabIndex = 191;
            // 
            // LblT2TotalTravelUnit
            // 
            this.LblT2TotalTravelUnit.Location = new System.Drawing.Point(1021, 321);
            this.LblT2TotalTravelUnit.Name = "LblT2TotalTravelUnit";
            this.LblT2TotalTravelUnit.Size = new System.Drawing.Size(36, 17);
            this.LblT2TotalTravelUnit.TabIndex = 192;
            this.LblT2TotalTravelUnit.Text = "nm";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 360);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 0);
            this.label16.TabIndex = 193;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(12, 361);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 0);
            this.label19.TabIndex = 194;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(12, 362);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 0);
            this.label20.TabIndex = 195;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(12, 363);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0, 0);
            this.label21.TabIndex = 196;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(12, 364);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 0);
            this.label22.TabIndex = 197;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(12, 365);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(0, 0);
            this.label23.TabIndex = 198;
            // 
            // BtnOk
            // 
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            this.BtnOk.Location = new System.Drawing.Point(322, 360);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(109, 37);
            this.BtnOk.TabIndex = 199;
            // 
            // BtnCancel
            // 
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnCancel.Location = new System.Drawing.Point(632, 360);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(109, 37);
            this.BtnCancel.TabIndex = 200;
            // 
            // Timer10
            // 
            this.Timer10.Interval = 100;
            this.Timer10.Tick += new System.EventHandler(this.Timer10_Tick);
            this.groupBox2.Controls.Add(this.ChkXAxis);
            this.groupBox2.Controls.Add(this.TxtXAddOrSubValue);
            this.groupBox2.Controls.Add(this.LblXFixValueUnit);
            this.groupBox2.Controls.Add(this.TxtXRunToValue);
            this.groupBox2.Controls.Add(this.LblXRunToValueUnit);
            this.groupBox2.Controls.Add(this.ChkYAxis);
            this.groupBox2.Controls.Add(this.TxtYAddOrSubValue);
            this.groupBox2.Controls.Add(this.LblYFixValueUnit);
            this.groupBox2.Controls.Add(this.TxtYRunToValue);
            this.groupBox2.Controls.Add(this.LblYRunToValueUnit);
            this.groupBox2.Controls.Add(this.ChkZAxis);
            this.groupBox2.Controls.Add(this.TxtZAddOrSubValue);
            this.groupBox2.Controls.Add(this.LblZFixValueUnit);
            this.groupBox2.Controls.Add(this.TxtZRunToValue);
            this.groupBox2.Controls.Add(this.LblZRunToValueUnit);
            this.groupBox2.Controls.Add(this.ChkRAxis);
            this.groupBox2.Controls.Add(this.TxtRAddOrSubValue);
            this.groupBox2.Controls.Add(this.LblRFixValueUnit);
            this.groupBox2.Controls.Add(this.TxtRRunToValue);
            this.groupBox2.Controls.Add(this.LblRRunToValueUnit);
            this.groupBox2.Controls.Add(this.ChkT1Axis);
            this.groupBox2.Controls.Add(this.TxtT1AddOrSubValue);
            this.groupBox2.Controls.Add(this.LblT1FixValueUnit);
            this.groupBox2.Controls.Add(this.TxtT1RunToValue);
            this.groupBox2.Controls.Add(this.LblT1RunToValueUnit);
            this.groupBox2.Controls.Add(this.ChkT2Axis);
            this.groupBox2.Controls.Add(this.TxtT2AddOrSubValue);
            this.groupBox2.Controls.Add(this.LblT2FixValueUnit);
            this.groupBox2.Controls.Add(this.TxtT2RunToValue);
            this.groupBox2.Controls.Add(this.LblT2RunToValueUnit);
            this.groupBox2.Controls.Add(this.ChkMoveTogether);
            this.groupBox2.Controls.Add(this.BtnFixDecrease);
            this.groupBox2.Controls.Add(this.BtnFixIncrease);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.BtnRun);
            this.groupBox2.Controls.Add(this.BtnFreeUp);
            this.groupBox2.Controls.Add(this.BtnFreeDown);
            this.groupBox2.Controls.Add(this.BtnLimitReturnZero);
            this.groupBox2.Controls.Add(this.BtnParamSet);
            this.groupBox2.Controls.Add(this.BtnStop);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.CboXType);
            this.groupBox1.Controls.Add(this.CboYType);
            this.groupBox1.Controls.Add(this.CboZType);
            this.groupBox1.Controls.Add(this.CboRType);
            this.groupBox1.Controls.Add(this.CboT1Type);
            this.groupBox1.Controls.Add(this.CboT2Type);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.CboXAddress);
            this.groupBox1.Controls.Add(this.CboYAddress);
            this.groupBox1.Controls.Add(this.CboZAddress);
            this.groupBox1.Controls.Add(this.CboRAddress);
            this.groupBox1.Controls.Add(this.CboT1Address);
            this.groupBox1.Controls.Add(this.CboT2Address);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.TxtXPulseEquivalent);
            this.groupBox1.Controls.Add(this.TxtYPulseEquivalent);
            this.groupBox1.Controls.Add(this.TxtZPulseEquivalent);
            this.groupBox1.Controls.Add(this.TxtRPulseEquivalent);
            this.groupBox1.Controls.Add(this.TxtT1PulseEquivalent);
            this.groupBox1.Controls.Add(this.TxtT2PulseEquivalent);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.TxtXOffsetPosition);
            this.groupBox1.Controls.Add(this.LblXOffsetPositionUnit);
            this.groupBox1.Controls.Add(this.TxtYOffsetPosition);
            this.groupBox1.Controls.Add(this.LblYOffsetPositionUnit);
            this.groupBox1.Controls.Add(this.TxtZOffsetPosition);
            this.groupBox1.Controls.Add(this.LblZOffsetPositionUnit);
            this.groupBox1.Controls.Add(this.TxtROffsetPosition);
            this.groupBox1.Controls.Add(this.LblROffsetPositionUnit);
            this.groupBox1.Controls.Add(this.TxtT1OffsetPosition);
            this.groupBox1.Controls.Add(this.LblT1OffsetPositionUnit);
            this.groupBox1.Controls.Add(this.TxtT2OffsetPosition);
            this.groupBox1.Controls.Add(this.LblT2OffsetPositionUnit);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.TxtXReturnZeroSpeed);
            this.groupBox1.Controls.Add(this.LblXReturnZeroSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtYReturnZeroSpeed);
            this.groupBox1.Controls.Add(this.LblYReturnZeroSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtZReturnZeroSpeed);
            this.groupBox1.Controls.Add(this.LblZReturnZeroSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtRReturnZeroSpeed);
            this.groupBox1.Controls.Add(this.LblRReturnZeroSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtT1ReturnZeroSpeed);
            this.groupBox1.Controls.Add(this.LblT1ReturnZeroSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtT2ReturnZeroSpeed);
            this.groupBox1.Controls.Add(this.LblT2ReturnZeroSpeedUnit);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.TxtXStartSpeed);
            this.groupBox1.Controls.Add(this.LblXStartSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtYStartSpeed);
            this.groupBox1.Controls.Add(this.LblYStartSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtZStartSpeed);
            this.groupBox1.Controls.Add(this.LblZStartSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtRStartSpeed);
            this.groupBox1.Controls.Add(this.LblRStartSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtT1StartSpeed);
            this.groupBox1.Controls.Add(this.LblT1StartSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtT2StartSpeed);
            this.groupBox1.Controls.Add(this.LblT2StartSpeedUnit);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TxtXRunSpeed);
            this.groupBox1.Controls.Add(this.LblXRunSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtYRunSpeed);
            this.groupBox1.Controls.Add(this.LblYRunSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtZRunSpeed);
            this.groupBox1.Controls.Add(this.LblZRunSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtRRunSpeed);
            this.groupBox1.Controls.Add(this.LblRRunSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtT1RunSpeed);
            this.groupBox1.Controls.Add(this.LblT1RunSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtT2RunSpeed);
            this.groupBox1.Controls.Add(this.LblT2RunSpeedUnit);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.TxtXTotalTravel);
            this.groupBox1.Controls.Add(this.LblXTotalTravelUnit);
            this.groupBox1.Controls.Add(this.TxtYTotalTravel);
            this.groupBox1.Controls.Add(this.LblYTotalTravelUnit);
            this.groupBox1.Controls.Add(this.TxtZTotalTravel);
            this.groupBox1.Controls.Add(this.LblZTotalTravelUnit);
            this.groupBox1.Controls.Add(this.TxtRTotalTravel);
            this.groupBox1.Controls.Add(this.LblRTotalTravelUnit);
            this.groupBox1.Controls.Add(this.TxtT1TotalTravel);
            this.groupBox1.Controls.Add(this.LblT1TotalTravelUnit);
            this.groupBox1.Controls.Add(this.TxtT2TotalTravel);
            this.groupBox1.Controls.Add(this.LblT2TotalTravelUnit);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.BtnOk);
            this.groupBox1.Controls.Add(this.BtnCancel);
            // 
            // SC10U
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.LblXAxis);
            this.Controls.Add(this.LblYAxis);
            this.Controls.Add(this.LblZAxis);
            this.Controls.Add(this.LblRAxis);
            this.Controls.Add(this.LblT1Axis);
            this.Controls.Add(this.LblT2Axis);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.LblXCommPosiManu);
            this.Controls.Add(this.LblXCommPosiUnitManu);
            this.Controls.Add(this.LblYCommPosiManu);
            this.Controls.Add(this.LblYCommPosiUnitManu);
            this.Controls.Add(this.LblZCommPosiManu);
            this.Controls.Add(this.LblZCommPosiUnitManu);
            this.Controls.Add(this.LblRCommPosiManu);
            this.Controls.Add(this.LblRCommPosiUnitManu);
            this.Controls.Add(this.LblT1CommPosiManu);
            this.Controls.Add(this.LblT1CommPosiUnitManu);
            this.Controls.Add(this.LblT2CommPosiManu);
            this.Controls.Add(this.LblT2CommPosiUnitManu);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.LblXFeedPosiManu);
            this.Controls.Add(this.LblXFeedPosiUnitManu);
            this.Controls.Add(this.LblYFeedPosiManu);
            this.Controls.Add(this.LblYFeedPosiUnitManu);
            this.Controls.Add(this.LblZFeedPosiManu);
            this.Controls.Add(this.LblZFeedPosiUnitManu);
            this.Controls.Add(this.LblRFeedPosiManu);
            this.Controls.Add(this.LblRFeedPosiUnitManu);
            this.Controls.Add(this.LblT1FeedPosiManu);
            this.Controls.Add(this.LblT1FeedPosiUnitManu);
            this.Controls.Add(this.LblT2FeedPosiManu);
            this.Controls.Add(this.LblT2FeedPosiUnitManu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LblXMaxSpeedManu);
            this.Controls.Add(this.LblXMaxSpeedUnitManu);
            this.Controls.Add(this.LblYMaxSpeedManu);
            this.Controls.Add(this.LblYMaxSpeedUnitManu);
            this.Controls.Add(this.LblZMaxSpeedManu);
            this.Controls.Add(this.LblZMaxSpeedUnitManu);
            this.Controls.Add(this.LblRMaxSpeedManu);
            this.Controls.Add(this.LblRMaxSpeedUnitManu);
            this.Controls.Add(this.LblT1MaxSpeedManu);
            this.Controls.Add(this.LblT1MaxSpeedUnitManu);
            this.Controls.Add(this.LblT2MaxSpeedManu);
            this.Controls.Add(this.LblT2MaxSpeedUnitManu);
            this.Controls.Add(this.PicXNegaLimiStatus);
            this.Controls.Add(this.PicXPosiLimiStatus);
            this.Controls.Add(this.PicYNegaLimiStatus);
            this.Controls.Add(this.PicYPosiLimiStatus);
            this.Controls.Add(this.PicZNegaLimiStatus);
            this.Controls.Add(this.PicZPosiLimiStatus);
            this.Controls.Add(this.PicRNegaLimiStatus);
            this.Controls.Add(this.PicRPosiLimiStatus);
            this.Controls.Add(this.PicT1NegaLimiStatus);
            this.Controls.Add(this.PicT1PosiLimiStatus);
            this.Controls.Add(this.PicT2NegaLimiStatus);
            this.Controls.Add(this.PicT2PosiLimiStatus);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox2);
            this.Name = "SC10U";
            this.Size = new System.Drawing.Size(1100, 451);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
