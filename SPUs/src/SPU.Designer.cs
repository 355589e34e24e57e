namespace SPUs
{
    partial class SPU
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CboXAddress = new System.Windows.Forms.ComboBox();
            this.CboYAddress = new System.Windows.Forms.ComboBox();
            this.CboZAddress = new System.Windows.Forms.ComboBox();
            this.CboRAddress = new System.Windows.Forms.ComboBox();
            this.CboT1Address = new System.Windows.Forms.ComboBox();
            this.CboT2Address = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TxtT2TotalTravel = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.CboXType = new System.Windows.Forms.ComboBox();
            this.TxtT2PulseEquivalent = new System.Windows.Forms.TextBox();
            this.TxtT1PulseEquivalent = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtRPulseEquivalent = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtZPulseEquivalent = new System.Windows.Forms.TextBox();
            this.TxtYPulseEquivalent = new System.Windows.Forms.TextBox();
            this.TxtXRunSpeed = new System.Windows.Forms.TextBox();
            this.TxtXPulseEquivalent = new System.Windows.Forms.TextBox();
            this.TxtXTotalTravel = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CboYType = new System.Windows.Forms.ComboBox();
            this.TxtYRunSpeed = new System.Windows.Forms.TextBox();
            this.TxtYTotalTravel = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.LblT2TotalTravelUnit = new System.Windows.Forms.Label();
            this.CboZType = new System.Windows.Forms.ComboBox();
            this.LblYTotalTravelUnit = new System.Windows.Forms.Label();
            this.TxtZRunSpeed = new System.Windows.Forms.TextBox();
            this.LblXTotalTravelUnit = new System.Windows.Forms.Label();
            this.TxtZTotalTravel = new System.Windows.Forms.TextBox();
            this.LblT2RunSpeedUnit = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CboRType = new System.Windows.Forms.ComboBox();
            this.TxtRRunSpeed = new System.Windows.Forms.TextBox();
            this.TxtRTotalTravel = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.CboT1Type = new System.Windows.Forms.ComboBox();
            this.TxtT1RunSpeed = new System.Windows.Forms.TextBox();
            this.TxtT1TotalTravel = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CboT2Type = new System.Windows.Forms.ComboBox();
            this.LblYRunSpeedUnit = new System.Windows.Forms.Label();
            this.TxtT2RunSpeed = new System.Windows.Forms.TextBox();
            this.LblXRunSpeedUnit = new System.Windows.Forms.Label();
            this.BtnOk = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.LblT1TotalTravelUnit = new System.Windows.Forms.Label();
            this.LblT1RunSpeedUnit = new System.Windows.Forms.Label();
            this.LblRTotalTravelUnit = new System.Windows.Forms.Label();
            this.LblRRunSpeedUnit = new System.Windows.Forms.Label();
            this.LblZTotalTravelUnit = new System.Windows.Forms.Label();
            this.LblZRunSpeedUnit = new System.Windows.Forms.Label();
            this.LblT2Axis = new System.Windows.Forms.Label();
            this.LblT1Axis = new System.Windows.Forms.Label();
            this.LblRAxis = new System.Windows.Forms.Label();
            this.LblZAxis = new System.Windows.Forms.Label();
            this.LblYAxis = new System.Windows.Forms.Label();
            this.LblT2FeedPosiManu = new System.Windows.Forms.Label();
            this.LblT2FeedPosiUnitManu = new System.Windows.Forms.Label();
            this.LblT1FeedPosiUnitManu = new System.Windows.Forms.Label();
            this.LblRFeedPosiUnitManu = new System.Windows.Forms.Label();
            this.LblZFeedPosiUnitManu = new System.Windows.Forms.Label();
            this.LblYFeedPosiUnitManu = new System.Windows.Forms.Label();
            this.Timer10 = new System.Windows.Forms.Timer(this.components);
            this.LblYFeedPosiManu = new System.Windows.Forms.Label();
            this.LblZFeedPosiManu = new System.Windows.Forms.Label();
            this.LblT1FeedPosiManu = new System.Windows.Forms.Label();
            this.LblRFeedPosiManu = new System.Windows.Forms.Label();
            this.TxtT2RunToValue = new System.Windows.Forms.TextBox();
            this.TxtZRunToValue = new System.Windows.Forms.TextBox();
            this.TxtYRunToValue = new System.Windows.Forms.TextBox();
            this.TxtXRunToValue = new System.Windows.Forms.TextBox();
            this.TxtT2AddOrSubValue = new System.Windows.Forms.TextBox();
            this.TxtZAddOrSubValue = new System.Windows.Forms.TextBox();
            this.TxtYAddOrSubValue = new System.Windows.Forms.TextBox();
            this.BtnParamSet = new System.Windows.Forms.Button();
            this.BtnFixIncrease = new System.Windows.Forms.Button();
            this.ChkMoveTogether = new System.Windows.Forms.CheckBox();
            this.BtnLimitReturnZero = new System.Windows.Forms.Button();
            this.LblT2RunToValueUnit = new System.Windows.Forms.Label();
            this.ChkXAxis = new System.Windows.Forms.CheckBox();
            this.ChkT2Axis = new System.Windows.Forms.CheckBox();
            this.ChkT1Axis = new System.Windows.Forms.CheckBox();
            this.ChkRAxis = new System.Windows.Forms.CheckBox();
            this.ChkZAxis = new System.Windows.Forms.CheckBox();
            this.ChkYAxis = new System.Windows.Forms.CheckBox();
            this.BtnFixDecrease = new System.Windows.Forms.Button();
            this.BtnRun = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtXAddOrSubValue = new System.Windows.Forms.TextBox();
            this.TxtRAddOrSubValue = new System.Windows.Forms.TextBox();
            this.TxtRRunToValue = new System.Windows.Forms.TextBox();
            this.TxtT1RunToValue = new System.Windows.Forms.TextBox();
            this.LblT1RunToValueUnit = new System.Windows.Forms.Label();
            this.LblXAxis = new System.Windows.Forms.Label();
            this.LblXFeedPosiUnitManu = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.BtnStop = new System.Windows.Forms.Button();
            this.BtnFreeDown = new System.Windows.Forms.Button();
            this.BtnFreeUp = new System.Windows.Forms.Button();
            this.LblYRunToValueUnit = new System.Windows.Forms.Label();
            this.LblT2FixValueUnit = new System.Windows.Forms.Label();
            this.LblYFixValueUnit = new System.Windows.Forms.Label();
            this.TxtT1AddOrSubValue = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LblT1FixValueUnit = new System.Windows.Forms.Label();
            this.LblRFixValueUnit = new System.Windows.Forms.Label();
            this.LblRRunToValueUnit = new System.Windows.Forms.Label();
            this.LblXFixValueUnit = new System.Windows.Forms.Label();
            this.LblXRunToValueUnit = new System.Windows.Forms.Label();
            this.LblZRunToValueUnit = new System.Windows.Forms.Label();
            this.LblZFixValueUnit = new System.Windows.Forms.Label();
            this.LblXFeedPosiManu = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CboXAddress
            // 
            this.CboXAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboXAddress.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboXAddress.FormattingEnabled = true;
            this.CboXAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboXAddress.Location = new System.Drawing.Point(168, 98);
            this.CboXAddress.Name = "CboXAddress";
            this.CboXAddress.Size = new System.Drawing.Size(112, 27);
            this.CboXAddress.TabIndex = 203;
            // 
            // CboYAddress
            // 
            this.CboYAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboYAddress.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboYAddress.FormattingEnabled = true;
            this.CboYAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboYAddress.Location = new System.Drawing.Point(316, 98);
            this.CboYAddress.Name = "CboYAddress";
            this.CboYAddress.Size = new System.Drawing.Size(112, 27);
            this.CboYAddress.TabIndex = 204;
            // 
            // CboZAddress
            // 
            this.CboZAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboZAddress.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboZAddress.FormattingEnabled = true;
            this.CboZAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboZAddress.Location = new System.Drawing.Point(464, 98);
            this.CboZAddress.Name = "CboZAddress";
            this.CboZAddress.Size = new System.Drawing.Size(112, 27);
            this.CboZAddress.TabIndex = 205;
            // 
            // CboRAddress
            // 
            this.CboRAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRAddress.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboRAddress.FormattingEnabled = true;
            this.CboRAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboRAddress.Location = new System.Drawing.Point(612, 98);
            this.CboRAddress.Name = "CboRAddress";
            this.CboRAddress.Size = new System.Drawing.Size(112, 27);
            this.CboRAddress.TabIndex = 206;
            // 
            // CboT1Address
            // 
            this.CboT1Address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboT1Address.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboT1Address.FormattingEnabled = true;
            this.CboT1Address.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboT1Address.Location = new System.Drawing.Point(760, 98);
            this.CboT1Address.Name = "CboT1Address";
            this.CboT1Address.Size = new System.Drawing.Size(112, 27);
            this.CboT1Address.TabIndex = 207;
            // 
            // CboT2Address
            // 
            this.CboT2Address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboT2Address.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboT2Address.FormattingEnabled = true;
            this.CboT2Address.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            this.CboT2Address.Location = new System.Drawing.Point(908, 98);
            this.CboT2Address.Name = "CboT2Address";
            this.CboT2Address.Size = new System.Drawing.Size(112, 27);
            this.CboT2Address.TabIndex = 208;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(21, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 19);
            this.label4.TabIndex = 202;
            this.label4.Text = "读      写      地      址";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TxtT2TotalTravel);
            this.groupBox1.Controls.Add(this.CboXAddress);
            this.groupBox1.Controls.Add(this.CboYAddress);
            this.groupBox1.Controls.Add(this.CboZAddress);
            this.groupBox1.Controls.Add(this.CboRAddress);
            this.groupBox1.Controls.Add(this.CboT1Address);
            this.groupBox1.Controls.Add(this.CboT2Address);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.CboXType);
            this.groupBox1.Controls.Add(this.TxtT2PulseEquivalent);
            this.groupBox1.Controls.Add(this.TxtT1PulseEquivalent);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TxtRPulseEquivalent);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.TxtZPulseEquivalent);
            this.groupBox1.Controls.Add(this.TxtYPulseEquivalent);
            this.groupBox1.Controls.Add(this.TxtXRunSpeed);
            this.groupBox1.Controls.Add(this.TxtXPulseEquivalent);
            this.groupBox1.Controls.Add(this.TxtXTotalTravel);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.CboYType);
            this.groupBox1.Controls.Add(this.TxtYRunSpeed);
            this.groupBox1.Controls.Add(this.TxtYTotalTravel);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.LblT2TotalTravelUnit);
            this.groupBox1.Controls.Add(this.CboZType);
            this.groupBox1.Controls.Add(this.LblYTotalTravelUnit);
            this.groupBox1.Controls.Add(this.TxtZRunSpeed);
            this.groupBox1.Controls.Add(this.LblXTotalTravelUnit);
            this.groupBox1.Controls.Add(this.TxtZTotalTravel);
            this.groupBox1.Controls.Add(this.LblT2RunSpeedUnit);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.CboRType);
            this.groupBox1.Controls.Add(this.TxtRRunSpeed);
            this.groupBox1.Controls.Add(this.TxtRTotalTravel);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.CboT1Type);
            this.groupBox1.Controls.Add(this.TxtT1RunSpeed);
            this.groupBox1.Controls.Add(this.TxtT1TotalTravel);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.CboT2Type);
            this.groupBox1.Controls.Add(this.LblYRunSpeedUnit);
            this.groupBox1.Controls.Add(this.TxtT2RunSpeed);
            this.groupBox1.Controls.Add(this.LblXRunSpeedUnit);
            this.groupBox1.Controls.Add(this.BtnOk);
            this.groupBox1.Controls.Add(this.BtnCancel);
            this.groupBox1.Controls.Add(this.LblT1TotalTravelUnit);
            this.groupBox1.Controls.Add(this.LblT1RunSpeedUnit);
            this.groupBox1.Controls.Add(this.LblRTotalTravelUnit);
            this.groupBox1.Controls.Add(this.LblRRunSpeedUnit);
            this.groupBox1.Controls.Add(this.LblZTotalTravelUnit);
            this.groupBox1.Controls.Add(this.LblZRunSpeedUnit);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(6, 349);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1058, 320);
            this.groupBox1.TabIndex = 255;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "参数设置";
            this.groupBox1.Visible = false;
            // 
            // TxtT2TotalTravel
            // 
            this.TxtT2TotalTravel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtT2TotalTravel.Location = new System.Drawing.Point(908, 214);
            this.TxtT2TotalTravel.Name = "TxtT2TotalTravel";
            this.TxtT2TotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtT2TotalTravel.TabIndex = 156;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(168, 27);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(112, 21);
            this.label18.TabIndex = 108;
            this.label18.Text = "X轴";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(21, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(138, 19);
            this.label17.TabIndex = 110;
            this.label17.Text = "电    移    台    类    型";
            // 
            // CboXType
            // 
            this.CboXType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboXType.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboXType.FormattingEnabled = true;
            this.CboXType.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboXType.Location = new System.Drawing.Point(168, 58);
            this.CboXType.Name = "CboXType";
            this.CboXType.Size = new System.Drawing.Size(112, 27);
            this.CboXType.TabIndex = 111;
            this.CboXType.SelectedIndexChanged += new System.EventHandler(this.CboXType_SelectedIndexChanged);
            // 
            // TxtT2PulseEquivalent
            // 
            this.TxtT2PulseEquivalent.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtT2PulseEquivalent.Location = new System.Drawing.Point(908, 138);
            this.TxtT2PulseEquivalent.Name = "TxtT2PulseEquivalent";
            this.TxtT2PulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtT2PulseEquivalent.TabIndex = 201;
            // 
            // TxtT1PulseEquivalent
            // 
            this.TxtT1PulseEquivalent.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtT1PulseEquivalent.Location = new System.Drawing.Point(760, 138);
            this.TxtT1PulseEquivalent.Name = "TxtT1PulseEquivalent";
            this.TxtT1PulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtT1PulseEquivalent.TabIndex = 200;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(21, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 19);
            this.label1.TabIndex = 117;
            this.label1.Text = "运      行      速      度";
            // 
            // TxtRPulseEquivalent
            // 
            this.TxtRPulseEquivalent.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtRPulseEquivalent.Location = new System.Drawing.Point(612, 138);
            this.TxtRPulseEquivalent.Name = "TxtRPulseEquivalent";
            this.TxtRPulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtRPulseEquivalent.TabIndex = 199;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(21, 217);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 19);
            this.label6.TabIndex = 118;
            this.label6.Text = "实    际    总    行    程";
            // 
            // TxtZPulseEquivalent
            // 
            this.TxtZPulseEquivalent.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtZPulseEquivalent.Location = new System.Drawing.Point(464, 138);
            this.TxtZPulseEquivalent.Name = "TxtZPulseEquivalent";
            this.TxtZPulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtZPulseEquivalent.TabIndex = 198;
            // 
            // TxtYPulseEquivalent
            // 
            this.TxtYPulseEquivalent.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtYPulseEquivalent.Location = new System.Drawing.Point(316, 138);
            this.TxtYPulseEquivalent.Name = "TxtYPulseEquivalent";
            this.TxtYPulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtYPulseEquivalent.TabIndex = 197;
            // 
            // TxtXRunSpeed
            // 
            this.TxtXRunSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtXRunSpeed.Location = new System.Drawing.Point(168, 176);
            this.TxtXRunSpeed.Name = "TxtXRunSpeed";
            this.TxtXRunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtXRunSpeed.TabIndex = 120;
            // 
            // TxtXPulseEquivalent
            // 
            this.TxtXPulseEquivalent.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtXPulseEquivalent.Location = new System.Drawing.Point(168, 138);
            this.TxtXPulseEquivalent.Name = "TxtXPulseEquivalent";
            this.TxtXPulseEquivalent.Size = new System.Drawing.Size(112, 25);
            this.TxtXPulseEquivalent.TabIndex = 196;
            // 
            // TxtXTotalTravel
            // 
            this.TxtXTotalTravel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtXTotalTravel.Location = new System.Drawing.Point(168, 214);
            this.TxtXTotalTravel.Name = "TxtXTotalTravel";
            this.TxtXTotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtXTotalTravel.TabIndex = 121;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(21, 141);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(133, 19);
            this.label14.TabIndex = 195;
            this.label14.Text = "脉      冲      当      量";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(316, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 21);
            this.label9.TabIndex = 122;
            this.label9.Text = "Y轴";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CboYType
            // 
            this.CboYType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboYType.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboYType.FormattingEnabled = true;
            this.CboYType.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboYType.Location = new System.Drawing.Point(316, 58);
            this.CboYType.Name = "CboYType";
            this.CboYType.Size = new System.Drawing.Size(112, 27);
            this.CboYType.TabIndex = 123;
            this.CboYType.SelectedIndexChanged += new System.EventHandler(this.CboYType_SelectedIndexChanged);
            // 
            // TxtYRunSpeed
            // 
            this.TxtYRunSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtYRunSpeed.Location = new System.Drawing.Point(316, 176);
            this.TxtYRunSpeed.Name = "TxtYRunSpeed";
            this.TxtYRunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtYRunSpeed.TabIndex = 127;
            // 
            // TxtYTotalTravel
            // 
            this.TxtYTotalTravel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtYTotalTravel.Location = new System.Drawing.Point(316, 214);
            this.TxtYTotalTravel.Name = "TxtYTotalTravel";
            this.TxtYTotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtYTotalTravel.TabIndex = 128;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(464, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 21);
            this.label10.TabIndex = 129;
            this.label10.Text = "Z轴";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblT2TotalTravelUnit
            // 
            this.LblT2TotalTravelUnit.AutoSize = true;
            this.LblT2TotalTravelUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2TotalTravelUnit.Location = new System.Drawing.Point(1020, 217);
            this.LblT2TotalTravelUnit.Name = "LblT2TotalTravelUnit";
            this.LblT2TotalTravelUnit.Size = new System.Drawing.Size(26, 17);
            this.LblT2TotalTravelUnit.TabIndex = 187;
            this.LblT2TotalTravelUnit.Text = "nm";
            // 
            // CboZType
            // 
            this.CboZType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboZType.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboZType.FormattingEnabled = true;
            this.CboZType.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboZType.Location = new System.Drawing.Point(464, 58);
            this.CboZType.Name = "CboZType";
            this.CboZType.Size = new System.Drawing.Size(112, 27);
            this.CboZType.TabIndex = 130;
            this.CboZType.SelectedIndexChanged += new System.EventHandler(this.CboZType_SelectedIndexChanged);
            // 
            // LblYTotalTravelUnit
            // 
            this.LblYTotalTravelUnit.AutoSize = true;
            this.LblYTotalTravelUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYTotalTravelUnit.Location = new System.Drawing.Point(428, 217);
            this.LblYTotalTravelUnit.Name = "LblYTotalTravelUnit";
            this.LblYTotalTravelUnit.Size = new System.Drawing.Size(26, 17);
            this.LblYTotalTravelUnit.TabIndex = 183;
            this.LblYTotalTravelUnit.Text = "nm";
            // 
            // TxtZRunSpeed
            // 
            this.TxtZRunSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtZRunSpeed.Location = new System.Drawing.Point(464, 176);
            this.TxtZRunSpeed.Name = "TxtZRunSpeed";
            this.TxtZRunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtZRunSpeed.TabIndex = 134;
            // 
            // LblXTotalTravelUnit
            // 
            this.LblXTotalTravelUnit.AutoSize = true;
            this.LblXTotalTravelUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXTotalTravelUnit.Location = new System.Drawing.Point(280, 217);
            this.LblXTotalTravelUnit.Name = "LblXTotalTravelUnit";
            this.LblXTotalTravelUnit.Size = new System.Drawing.Size(26, 17);
            this.LblXTotalTravelUnit.TabIndex = 182;
            this.LblXTotalTravelUnit.Text = "nm";
            // 
            // TxtZTotalTravel
            // 
            this.TxtZTotalTravel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtZTotalTravel.Location = new System.Drawing.Point(464, 214);
            this.TxtZTotalTravel.Name = "TxtZTotalTravel";
            this.TxtZTotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtZTotalTravel.TabIndex = 135;
            // 
            // LblT2RunSpeedUnit
            // 
            this.LblT2RunSpeedUnit.AutoSize = true;
            this.LblT2RunSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2RunSpeedUnit.Location = new System.Drawing.Point(1020, 179);
            this.LblT2RunSpeedUnit.Name = "LblT2RunSpeedUnit";
            this.LblT2RunSpeedUnit.Size = new System.Drawing.Size(37, 17);
            this.LblT2RunSpeedUnit.TabIndex = 181;
            this.LblT2RunSpeedUnit.Text = "nm/s";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(612, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 21);
            this.label11.TabIndex = 136;
            this.label11.Text = "R轴";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CboRType
            // 
            this.CboRType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRType.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboRType.FormattingEnabled = true;
            this.CboRType.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboRType.Location = new System.Drawing.Point(612, 58);
            this.CboRType.Name = "CboRType";
            this.CboRType.Size = new System.Drawing.Size(112, 27);
            this.CboRType.TabIndex = 137;
            this.CboRType.SelectedIndexChanged += new System.EventHandler(this.CboRType_SelectedIndexChanged);
            // 
            // TxtRRunSpeed
            // 
            this.TxtRRunSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtRRunSpeed.Location = new System.Drawing.Point(612, 176);
            this.TxtRRunSpeed.Name = "TxtRRunSpeed";
            this.TxtRRunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtRRunSpeed.TabIndex = 141;
            // 
            // TxtRTotalTravel
            // 
            this.TxtRTotalTravel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtRTotalTravel.Location = new System.Drawing.Point(612, 214);
            this.TxtRTotalTravel.Name = "TxtRTotalTravel";
            this.TxtRTotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtRTotalTravel.TabIndex = 142;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(760, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 21);
            this.label12.TabIndex = 143;
            this.label12.Text = "T1轴";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CboT1Type
            // 
            this.CboT1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboT1Type.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboT1Type.FormattingEnabled = true;
            this.CboT1Type.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboT1Type.Location = new System.Drawing.Point(760, 58);
            this.CboT1Type.Name = "CboT1Type";
            this.CboT1Type.Size = new System.Drawing.Size(112, 27);
            this.CboT1Type.TabIndex = 144;
            this.CboT1Type.SelectedIndexChanged += new System.EventHandler(this.CboT1Type_SelectedIndexChanged);
            // 
            // TxtT1RunSpeed
            // 
            this.TxtT1RunSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtT1RunSpeed.Location = new System.Drawing.Point(760, 176);
            this.TxtT1RunSpeed.Name = "TxtT1RunSpeed";
            this.TxtT1RunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtT1RunSpeed.TabIndex = 148;
            // 
            // TxtT1TotalTravel
            // 
            this.TxtT1TotalTravel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtT1TotalTravel.Location = new System.Drawing.Point(760, 214);
            this.TxtT1TotalTravel.Name = "TxtT1TotalTravel";
            this.TxtT1TotalTravel.Size = new System.Drawing.Size(112, 25);
            this.TxtT1TotalTravel.TabIndex = 149;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(908, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(112, 21);
            this.label13.TabIndex = 150;
            this.label13.Text = "T2轴";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CboT2Type
            // 
            this.CboT2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboT2Type.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboT2Type.FormattingEnabled = true;
            this.CboT2Type.Items.AddRange(new object[] { "无", "平移台", "旋转台", "角位移台" });
            this.CboT2Type.Location = new System.Drawing.Point(908, 58);
            this.CboT2Type.Name = "CboT2Type";
            this.CboT2Type.Size = new System.Drawing.Size(112, 27);
            this.CboT2Type.TabIndex = 151;
            this.CboT2Type.SelectedIndexChanged += new System.EventHandler(this.CboT2Type_SelectedIndexChanged);
            // 
            // LblYRunSpeedUnit
            // 
            this.LblYRunSpeedUnit.AutoSize = true;
            this.LblYRunSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYRunSpeedUnit.Location = new System.Drawing.Point(428, 179);
            this.LblYRunSpeedUnit.Name = "LblYRunSpeedUnit";
            this.LblYRunSpeedUnit.Size = new System.Drawing.Size(37, 17);
            this.LblYRunSpeedUnit.TabIndex = 165;
            this.LblYRunSpeedUnit.Text = "nm/s";
            // 
            // TxtT2RunSpeed
            // 
            this.TxtT2RunSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtT2RunSpeed.Location = new System.Drawing.Point(908, 176);
            this.TxtT2RunSpeed.Name = "TxtT2RunSpeed";
            this.TxtT2RunSpeed.Size = new System.Drawing.Size(112, 25);
            this.TxtT2RunSpeed.TabIndex = 155;
            // 
            // LblXRunSpeedUnit
            // 
            this.LblXRunSpeedUnit.AutoSize = true;
            this.LblXRunSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXRunSpeedUnit.Location = new System.Drawing.Point(280, 179);
            this.LblXRunSpeedUnit.Name = "LblXRunSpeedUnit";
            this.LblXRunSpeedUnit.Size = new System.Drawing.Size(37, 17);
            this.LblXRunSpeedUnit.TabIndex = 161;
            this.LblXRunSpeedUnit.Text = "nm/s";
            // 
            // BtnOk
            // 
            this.BtnOk.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOk.Location = new System.Drawing.Point(322, 263);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(109, 37);
            this.BtnOk.TabIndex = 109;
            this.BtnOk.Text = "确   定";
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnCancel.Location = new System.Drawing.Point(632, 263);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(109, 37);
            this.BtnCancel.TabIndex = 157;
            this.BtnCancel.Text = "取   消";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // LblT1TotalTravelUnit
            // 
            this.LblT1TotalTravelUnit.AutoSize = true;
            this.LblT1TotalTravelUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1TotalTravelUnit.Location = new System.Drawing.Point(872, 217);
            this.LblT1TotalTravelUnit.Name = "LblT1TotalTravelUnit";
            this.LblT1TotalTravelUnit.Size = new System.Drawing.Size(26, 17);
            this.LblT1TotalTravelUnit.TabIndex = 186;
            this.LblT1TotalTravelUnit.Text = "nm";
            // 
            // LblT1RunSpeedUnit
            // 
            this.LblT1RunSpeedUnit.AutoSize = true;
            this.LblT1RunSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1RunSpeedUnit.Location = new System.Drawing.Point(872, 179);
            this.LblT1RunSpeedUnit.Name = "LblT1RunSpeedUnit";
            this.LblT1RunSpeedUnit.Size = new System.Drawing.Size(37, 17);
            this.LblT1RunSpeedUnit.TabIndex = 177;
            this.LblT1RunSpeedUnit.Text = "nm/s";
            // 
            // LblRTotalTravelUnit
            // 
            this.LblRTotalTravelUnit.AutoSize = true;
            this.LblRTotalTravelUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRTotalTravelUnit.Location = new System.Drawing.Point(724, 217);
            this.LblRTotalTravelUnit.Name = "LblRTotalTravelUnit";
            this.LblRTotalTravelUnit.Size = new System.Drawing.Size(26, 17);
            this.LblRTotalTravelUnit.TabIndex = 185;
            this.LblRTotalTravelUnit.Text = "nm";
            // 
            // LblRRunSpeedUnit
            // 
            this.LblRRunSpeedUnit.AutoSize = true;
            this.LblRRunSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRRunSpeedUnit.Location = new System.Drawing.Point(724, 179);
            this.LblRRunSpeedUnit.Name = "LblRRunSpeedUnit";
            this.LblRRunSpeedUnit.Size = new System.Drawing.Size(37, 17);
            this.LblRRunSpeedUnit.TabIndex = 173;
            this.LblRRunSpeedUnit.Text = "nm/s";
            // 
            // LblZTotalTravelUnit
            // 
            this.LblZTotalTravelUnit.AutoSize = true;
            this.LblZTotalTravelUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZTotalTravelUnit.Location = new System.Drawing.Point(576, 217);
            this.LblZTotalTravelUnit.Name = "LblZTotalTravelUnit";
            this.LblZTotalTravelUnit.Size = new System.Drawing.Size(26, 17);
            this.LblZTotalTravelUnit.TabIndex = 184;
            this.LblZTotalTravelUnit.Text = "nm";
            // 
            // LblZRunSpeedUnit
            // 
            this.LblZRunSpeedUnit.AutoSize = true;
            this.LblZRunSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZRunSpeedUnit.Location = new System.Drawing.Point(576, 179);
            this.LblZRunSpeedUnit.Name = "LblZRunSpeedUnit";
            this.LblZRunSpeedUnit.Size = new System.Drawing.Size(37, 17);
            this.LblZRunSpeedUnit.TabIndex = 169;
            this.LblZRunSpeedUnit.Text = "nm/s";
            // 
            // LblT2Axis
            // 
            this.LblT2Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblT2Axis.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2Axis.Location = new System.Drawing.Point(916, 19);
            this.LblT2Axis.Name = "LblT2Axis";
            this.LblT2Axis.Size = new System.Drawing.Size(119, 19);
            this.LblT2Axis.TabIndex = 234;
            this.LblT2Axis.Text = "T2 轴";
            this.LblT2Axis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblT1Axis
            // 
            this.LblT1Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblT1Axis.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1Axis.Location = new System.Drawing.Point(763, 19);
            this.LblT1Axis.Name = "LblT1Axis";
            this.LblT1Axis.Size = new System.Drawing.Size(119, 19);
            this.LblT1Axis.TabIndex = 233;
            this.LblT1Axis.Text = "T1 轴";
            this.LblT1Axis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblRAxis
            // 
            this.LblRAxis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblRAxis.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRAxis.Location = new System.Drawing.Point(610, 19);
            this.LblRAxis.Name = "LblRAxis";
            this.LblRAxis.Size = new System.Drawing.Size(119, 19);
            this.LblRAxis.TabIndex = 232;
            this.LblRAxis.Text = "R  轴";
            this.LblRAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblZAxis
            // 
            this.LblZAxis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblZAxis.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZAxis.Location = new System.Drawing.Point(457, 19);
            this.LblZAxis.Name = "LblZAxis";
            this.LblZAxis.Size = new System.Drawing.Size(119, 19);
            this.LblZAxis.TabIndex = 231;
            this.LblZAxis.Text = "Z  轴";
            this.LblZAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblYAxis
            // 
            this.LblYAxis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblYAxis.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYAxis.Location = new System.Drawing.Point(304, 19);
            this.LblYAxis.Name = "LblYAxis";
            this.LblYAxis.Size = new System.Drawing.Size(119, 19);
            this.LblYAxis.TabIndex = 230;
            this.LblYAxis.Text = "Y  轴";
            this.LblYAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblT2FeedPosiManu
            // 
            this.LblT2FeedPosiManu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblT2FeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2FeedPosiManu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LblT2FeedPosiManu.Location = new System.Drawing.Point(916, 58);
            this.LblT2FeedPosiManu.Name = "LblT2FeedPosiManu";
            this.LblT2FeedPosiManu.Size = new System.Drawing.Size(119, 28);
            this.LblT2FeedPosiManu.TabIndex = 228;
            this.LblT2FeedPosiManu.Text = "000000000";
            this.LblT2FeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblT2FeedPosiUnitManu
            // 
            this.LblT2FeedPosiUnitManu.AutoSize = true;
            this.LblT2FeedPosiUnitManu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2FeedPosiUnitManu.Location = new System.Drawing.Point(1038, 64);
            this.LblT2FeedPosiUnitManu.Name = "LblT2FeedPosiUnitManu";
            this.LblT2FeedPosiUnitManu.Size = new System.Drawing.Size(26, 17);
            this.LblT2FeedPosiUnitManu.TabIndex = 227;
            this.LblT2FeedPosiUnitManu.Text = "nm";
            // 
            // LblT1FeedPosiUnitManu
            // 
            this.LblT1FeedPosiUnitManu.AutoSize = true;
            this.LblT1FeedPosiUnitManu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1FeedPosiUnitManu.Location = new System.Drawing.Point(885, 64);
            this.LblT1FeedPosiUnitManu.Name = "LblT1FeedPosiUnitManu";
            this.LblT1FeedPosiUnitManu.Size = new System.Drawing.Size(26, 17);
            this.LblT1FeedPosiUnitManu.TabIndex = 223;
            this.LblT1FeedPosiUnitManu.Text = "nm";
            // 
            // LblRFeedPosiUnitManu
            // 
            this.LblRFeedPosiUnitManu.AutoSize = true;
            this.LblRFeedPosiUnitManu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRFeedPosiUnitManu.Location = new System.Drawing.Point(732, 64);
            this.LblRFeedPosiUnitManu.Name = "LblRFeedPosiUnitManu";
            this.LblRFeedPosiUnitManu.Size = new System.Drawing.Size(26, 17);
            this.LblRFeedPosiUnitManu.TabIndex = 219;
            this.LblRFeedPosiUnitManu.Text = "nm";
            // 
            // LblZFeedPosiUnitManu
            // 
            this.LblZFeedPosiUnitManu.AutoSize = true;
            this.LblZFeedPosiUnitManu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZFeedPosiUnitManu.Location = new System.Drawing.Point(579, 64);
            this.LblZFeedPosiUnitManu.Name = "LblZFeedPosiUnitManu";
            this.LblZFeedPosiUnitManu.Size = new System.Drawing.Size(26, 17);
            this.LblZFeedPosiUnitManu.TabIndex = 215;
            this.LblZFeedPosiUnitManu.Text = "nm";
            // 
            // LblYFeedPosiUnitManu
            // 
            this.LblYFeedPosiUnitManu.AutoSize = true;
            this.LblYFeedPosiUnitManu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYFeedPosiUnitManu.Location = new System.Drawing.Point(426, 64);
            this.LblYFeedPosiUnitManu.Name = "LblYFeedPosiUnitManu";
            this.LblYFeedPosiUnitManu.Size = new System.Drawing.Size(26, 17);
            this.LblYFeedPosiUnitManu.TabIndex = 211;
            this.LblYFeedPosiUnitManu.Text = "nm";
            // 
            // Timer10
            // 
            this.Timer10.Interval = 200;
            this.Timer10.Tick += new System.EventHandler(this.Timer10_Tick);
            // 
            // LblYFeedPosiManu
            // 
            this.LblYFeedPosiManu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblYFeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYFeedPosiManu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LblYFeedPosiManu.Location = new System.Drawing.Point(304, 58);
            this.LblYFeedPosiManu.Name = "LblYFeedPosiManu";
            this.LblYFeedPosiManu.Size = new System.Drawing.Size(119, 28);
            this.LblYFeedPosiManu.TabIndex = 212;
            this.LblYFeedPosiManu.Text = "000000000";
            this.LblYFeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblZFeedPosiManu
            // 
            this.LblZFeedPosiManu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblZFeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZFeedPosiManu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LblZFeedPosiManu.Location = new System.Drawing.Point(457, 58);
            this.LblZFeedPosiManu.Name = "LblZFeedPosiManu";
            this.LblZFeedPosiManu.Size = new System.Drawing.Size(119, 28);
            this.LblZFeedPosiManu.TabIndex = 216;
            this.LblZFeedPosiManu.Text = "000000000";
            this.LblZFeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblT1FeedPosiManu
            // 
            this.LblT1FeedPosiManu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblT1FeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1FeedPosiManu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LblT1FeedPosiManu.Location = new System.Drawing.Point(763, 58);
            this.LblT1FeedPosiManu.Name = "LblT1FeedPosiManu";
            this.LblT1FeedPosiManu.Size = new System.Drawing.Size(119, 28);
            this.LblT1FeedPosiManu.TabIndex = 224;
            this.LblT1FeedPosiManu.Text = "000000000";
            this.LblT1FeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblRFeedPosiManu
            // 
            this.LblRFeedPosiManu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblRFeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRFeedPosiManu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LblRFeedPosiManu.Location = new System.Drawing.Point(610, 58);
            this.LblRFeedPosiManu.Name = "LblRFeedPosiManu";
            this.LblRFeedPosiManu.Size = new System.Drawing.Size(119, 28);
            this.LblRFeedPosiManu.TabIndex = 220;
            this.LblRFeedPosiManu.Text = "000000000";
            this.LblRFeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtT2RunToValue
            // 
            this.TxtT2RunToValue.Location = new System.Drawing.Point(785, 121);
            this.TxtT2RunToValue.Name = "TxtT2RunToValue";
            this.TxtT2RunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtT2RunToValue.TabIndex = 150;
            this.TxtT2RunToValue.Text = "0";
            // 
            // TxtZRunToValue
            // 
            this.TxtZRunToValue.Location = new System.Drawing.Point(413, 121);
            this.TxtZRunToValue.Name = "TxtZRunToValue";
            this.TxtZRunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtZRunToValue.TabIndex = 147;
            this.TxtZRunToValue.Text = "0";
            // 
            // TxtYRunToValue
            // 
            this.TxtYRunToValue.Location = new System.Drawing.Point(289, 121);
            this.TxtYRunToValue.Name = "TxtYRunToValue";
            this.TxtYRunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtYRunToValue.TabIndex = 146;
            this.TxtYRunToValue.Text = "0";
            // 
            // TxtXRunToValue
            // 
            this.TxtXRunToValue.Location = new System.Drawing.Point(165, 121);
            this.TxtXRunToValue.Name = "TxtXRunToValue";
            this.TxtXRunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtXRunToValue.TabIndex = 145;
            this.TxtXRunToValue.Text = "0";
            // 
            // TxtT2AddOrSubValue
            // 
            this.TxtT2AddOrSubValue.Location = new System.Drawing.Point(785, 69);
            this.TxtT2AddOrSubValue.Name = "TxtT2AddOrSubValue";
            this.TxtT2AddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtT2AddOrSubValue.TabIndex = 144;
            this.TxtT2AddOrSubValue.Text = "0";
            // 
            // TxtZAddOrSubValue
            // 
            this.TxtZAddOrSubValue.Location = new System.Drawing.Point(413, 69);
            this.TxtZAddOrSubValue.Name = "TxtZAddOrSubValue";
            this.TxtZAddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtZAddOrSubValue.TabIndex = 141;
            this.TxtZAddOrSubValue.Text = "0";
            // 
            // TxtYAddOrSubValue
            // 
            this.TxtYAddOrSubValue.Location = new System.Drawing.Point(289, 69);
            this.TxtYAddOrSubValue.Name = "TxtYAddOrSubValue";
            this.TxtYAddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtYAddOrSubValue.TabIndex = 140;
            this.TxtYAddOrSubValue.Text = "0";
            // 
            // BtnParamSet
            // 
            this.BtnParamSet.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnParamSet.Location = new System.Drawing.Point(720, 170);
            this.BtnParamSet.Name = "BtnParamSet";
            this.BtnParamSet.Size = new System.Drawing.Size(150, 37);
            this.BtnParamSet.TabIndex = 135;
            this.BtnParamSet.Text = "参数设置";
            this.BtnParamSet.UseVisualStyleBackColor = true;
            this.BtnParamSet.Click += new System.EventHandler(this.BtnParamSet_Click);
            // 
            // BtnFixIncrease
            // 
            this.BtnFixIncrease.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnFixIncrease.Location = new System.Drawing.Point(917, 61);
            this.BtnFixIncrease.Name = "BtnFixIncrease";
            this.BtnFixIncrease.Size = new System.Drawing.Size(123, 37);
            this.BtnFixIncrease.TabIndex = 13;
            this.BtnFixIncrease.Text = "定值增加";
            this.BtnFixIncrease.UseVisualStyleBackColor = true;
            this.BtnFixIncrease.Click += new System.EventHandler(this.BtnFixIncrease_Click);
            // 
            // ChkMoveTogether
            // 
            this.ChkMoveTogether.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChkMoveTogether.Location = new System.Drawing.Point(917, 21);
            this.ChkMoveTogether.Name = "ChkMoveTogether";
            this.ChkMoveTogether.Size = new System.Drawing.Size(132, 24);
            this.ChkMoveTogether.TabIndex = 134;
            this.ChkMoveTogether.Text = "同    动    模    式";
            this.ChkMoveTogether.UseVisualStyleBackColor = true;
            this.ChkMoveTogether.Visible = false;
            // 
            // BtnLimitReturnZero
            // 
            this.BtnLimitReturnZero.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnLimitReturnZero.Location = new System.Drawing.Point(535, 170);
            this.BtnLimitReturnZero.Name = "BtnLimitReturnZero";
            this.BtnLimitReturnZero.Size = new System.Drawing.Size(150, 37);
            this.BtnLimitReturnZero.TabIndex = 18;
            this.BtnLimitReturnZero.Text = "归         零";
            this.BtnLimitReturnZero.UseVisualStyleBackColor = true;
            this.BtnLimitReturnZero.Click += new System.EventHandler(this.BtnLimitReturnZero_Click);
            // 
            // LblT2RunToValueUnit
            // 
            this.LblT2RunToValueUnit.AutoSize = true;
            this.LblT2RunToValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2RunToValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblT2RunToValueUnit.Location = new System.Drawing.Point(871, 124);
            this.LblT2RunToValueUnit.Name = "LblT2RunToValueUnit";
            this.LblT2RunToValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblT2RunToValueUnit.TabIndex = 123;
            this.LblT2RunToValueUnit.Text = "nm";
            // 
            // ChkXAxis
            // 
            this.ChkXAxis.Checked = true;
            this.ChkXAxis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkXAxis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChkXAxis.Location = new System.Drawing.Point(165, 21);
            this.ChkXAxis.Name = "ChkXAxis";
            this.ChkXAxis.Size = new System.Drawing.Size(85, 24);
            this.ChkXAxis.TabIndex = 98;
            this.ChkXAxis.Text = "X  轴";
            this.ChkXAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkXAxis.UseVisualStyleBackColor = true;
            this.ChkXAxis.CheckedChanged += new System.EventHandler(this.ChkXAxis_CheckedChanged);
            // 
            // ChkT2Axis
            // 
            this.ChkT2Axis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChkT2Axis.Location = new System.Drawing.Point(785, 21);
            this.ChkT2Axis.Name = "ChkT2Axis";
            this.ChkT2Axis.Size = new System.Drawing.Size(85, 24);
            this.ChkT2Axis.TabIndex = 103;
            this.ChkT2Axis.Text = "T2  轴";
            this.ChkT2Axis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkT2Axis.UseVisualStyleBackColor = true;
            this.ChkT2Axis.CheckedChanged += new System.EventHandler(this.ChkT2Axis_CheckedChanged);
            // 
            // ChkT1Axis
            // 
            this.ChkT1Axis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChkT1Axis.Location = new System.Drawing.Point(661, 21);
            this.ChkT1Axis.Name = "ChkT1Axis";
            this.ChkT1Axis.Size = new System.Drawing.Size(85, 24);
            this.ChkT1Axis.TabIndex = 102;
            this.ChkT1Axis.Text = "T1  轴";
            this.ChkT1Axis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkT1Axis.UseVisualStyleBackColor = true;
            this.ChkT1Axis.CheckedChanged += new System.EventHandler(this.ChkT1Axis_CheckedChanged);
            // 
            // ChkRAxis
            // 
            this.ChkRAxis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChkRAxis.Location = new System.Drawing.Point(537, 21);
            this.ChkRAxis.Name = "ChkRAxis";
            this.ChkRAxis.Size = new System.Drawing.Size(85, 24);
            this.ChkRAxis.TabIndex = 101;
            this.ChkRAxis.Text = "R  轴";
            this.ChkRAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkRAxis.UseVisualStyleBackColor = true;
            this.ChkRAxis.CheckedChanged += new System.EventHandler(this.ChkRAxis_CheckedChanged);
            // 
            // ChkZAxis
            // 
            this.ChkZAxis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChkZAxis.Location = new System.Drawing.Point(413, 21);
            this.ChkZAxis.Name = "ChkZAxis";
            this.ChkZAxis.Size = new System.Drawing.Size(85, 24);
            this.ChkZAxis.TabIndex = 100;
            this.ChkZAxis.Text = "Z  轴";
            this.ChkZAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkZAxis.UseVisualStyleBackColor = true;
            this.ChkZAxis.CheckedChanged += new System.EventHandler(this.ChkZAxis_CheckedChanged);
            // 
            // ChkYAxis
            // 
            this.ChkYAxis.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChkYAxis.Location = new System.Drawing.Point(289, 21);
            this.ChkYAxis.Name = "ChkYAxis";
            this.ChkYAxis.Size = new System.Drawing.Size(85, 24);
            this.ChkYAxis.TabIndex = 99;
            this.ChkYAxis.Text = "Y  轴";
            this.ChkYAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkYAxis.UseVisualStyleBackColor = true;
            this.ChkYAxis.CheckedChanged += new System.EventHandler(this.ChkYAxis_CheckedChanged);
            // 
            // BtnFixDecrease
            // 
            this.BtnFixDecrease.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnFixDecrease.Location = new System.Drawing.Point(18, 62);
            this.BtnFixDecrease.Name = "BtnFixDecrease";
            this.BtnFixDecrease.Size = new System.Drawing.Size(123, 37);
            this.BtnFixDecrease.TabIndex = 14;
            this.BtnFixDecrease.Text = "定值减少";
            this.BtnFixDecrease.UseVisualStyleBackColor = true;
            this.BtnFixDecrease.Click += new System.EventHandler(this.BtnFixDecrease_Click);
            // 
            // BtnRun
            // 
            this.BtnRun.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRun.Location = new System.Drawing.Point(917, 115);
            this.BtnRun.Name = "BtnRun";
            this.BtnRun.Size = new System.Drawing.Size(123, 37);
            this.BtnRun.TabIndex = 0;
            this.BtnRun.Text = "运  行";
            this.BtnRun.UseVisualStyleBackColor = true;
            this.BtnRun.Click += new System.EventHandler(this.BtnRun_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(18, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 25);
            this.label7.TabIndex = 0;
            this.label7.Text = "目 标 位 置";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtXAddOrSubValue
            // 
            this.TxtXAddOrSubValue.Location = new System.Drawing.Point(165, 69);
            this.TxtXAddOrSubValue.Name = "TxtXAddOrSubValue";
            this.TxtXAddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtXAddOrSubValue.TabIndex = 139;
            this.TxtXAddOrSubValue.Text = "0";
            // 
            // TxtRAddOrSubValue
            // 
            this.TxtRAddOrSubValue.Location = new System.Drawing.Point(537, 69);
            this.TxtRAddOrSubValue.Name = "TxtRAddOrSubValue";
            this.TxtRAddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtRAddOrSubValue.TabIndex = 142;
            this.TxtRAddOrSubValue.Text = "0";
            // 
            // TxtRRunToValue
            // 
            this.TxtRRunToValue.Location = new System.Drawing.Point(537, 121);
            this.TxtRRunToValue.Name = "TxtRRunToValue";
            this.TxtRRunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtRRunToValue.TabIndex = 148;
            this.TxtRRunToValue.Text = "0";
            // 
            // TxtT1RunToValue
            // 
            this.TxtT1RunToValue.Location = new System.Drawing.Point(661, 121);
            this.TxtT1RunToValue.Name = "TxtT1RunToValue";
            this.TxtT1RunToValue.Size = new System.Drawing.Size(85, 25);
            this.TxtT1RunToValue.TabIndex = 149;
            this.TxtT1RunToValue.Text = "0";
            // 
            // LblT1RunToValueUnit
            // 
            this.LblT1RunToValueUnit.AutoSize = true;
            this.LblT1RunToValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1RunToValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblT1RunToValueUnit.Location = new System.Drawing.Point(747, 124);
            this.LblT1RunToValueUnit.Name = "LblT1RunToValueUnit";
            this.LblT1RunToValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblT1RunToValueUnit.TabIndex = 121;
            this.LblT1RunToValueUnit.Text = "nm";
            // 
            // LblXAxis
            // 
            this.LblXAxis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblXAxis.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXAxis.Location = new System.Drawing.Point(151, 19);
            this.LblXAxis.Name = "LblXAxis";
            this.LblXAxis.Size = new System.Drawing.Size(119, 19);
            this.LblXAxis.TabIndex = 229;
            this.LblXAxis.Text = "X  轴";
            this.LblXAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblXFeedPosiUnitManu
            // 
            this.LblXFeedPosiUnitManu.AutoSize = true;
            this.LblXFeedPosiUnitManu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXFeedPosiUnitManu.Location = new System.Drawing.Point(273, 64);
            this.LblXFeedPosiUnitManu.Name = "LblXFeedPosiUnitManu";
            this.LblXFeedPosiUnitManu.Size = new System.Drawing.Size(26, 17);
            this.LblXFeedPosiUnitManu.TabIndex = 202;
            this.LblXFeedPosiUnitManu.Text = "nm";
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.label53.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(13, 58);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(133, 28);
            this.label53.TabIndex = 203;
            this.label53.Text = "实   时   位   置";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnStop
            // 
            this.BtnStop.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnStop.Location = new System.Drawing.Point(917, 169);
            this.BtnStop.Name = "BtnStop";
            this.BtnStop.Size = new System.Drawing.Size(123, 37);
            this.BtnStop.TabIndex = 4;
            this.BtnStop.Text = "停   止";
            this.BtnStop.UseVisualStyleBackColor = true;
            this.BtnStop.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // BtnFreeDown
            // 
            this.BtnFreeDown.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnFreeDown.Location = new System.Drawing.Point(350, 170);
            this.BtnFreeDown.Name = "BtnFreeDown";
            this.BtnFreeDown.Size = new System.Drawing.Size(150, 37);
            this.BtnFreeDown.TabIndex = 17;
            this.BtnFreeDown.Text = "自 由 减 少";
            this.BtnFreeDown.UseVisualStyleBackColor = true;
            this.BtnFreeDown.Click += new System.EventHandler(this.BtnFreeDown_Click);
            // 
            // BtnFreeUp
            // 
            this.BtnFreeUp.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnFreeUp.Location = new System.Drawing.Point(165, 170);
            this.BtnFreeUp.Name = "BtnFreeUp";
            this.BtnFreeUp.Size = new System.Drawing.Size(150, 37);
            this.BtnFreeUp.TabIndex = 16;
            this.BtnFreeUp.Text = "自 由 增 加";
            this.BtnFreeUp.UseVisualStyleBackColor = true;
            this.BtnFreeUp.Click += new System.EventHandler(this.BtnFreeUp_Click);
            // 
            // LblYRunToValueUnit
            // 
            this.LblYRunToValueUnit.AutoSize = true;
            this.LblYRunToValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYRunToValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblYRunToValueUnit.Location = new System.Drawing.Point(375, 124);
            this.LblYRunToValueUnit.Name = "LblYRunToValueUnit";
            this.LblYRunToValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblYRunToValueUnit.TabIndex = 115;
            this.LblYRunToValueUnit.Text = "nm";
            // 
            // LblT2FixValueUnit
            // 
            this.LblT2FixValueUnit.AutoSize = true;
            this.LblT2FixValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT2FixValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblT2FixValueUnit.Location = new System.Drawing.Point(871, 72);
            this.LblT2FixValueUnit.Name = "LblT2FixValueUnit";
            this.LblT2FixValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblT2FixValueUnit.TabIndex = 113;
            this.LblT2FixValueUnit.Text = "nm";
            // 
            // LblYFixValueUnit
            // 
            this.LblYFixValueUnit.AutoSize = true;
            this.LblYFixValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblYFixValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblYFixValueUnit.Location = new System.Drawing.Point(375, 72);
            this.LblYFixValueUnit.Name = "LblYFixValueUnit";
            this.LblYFixValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblYFixValueUnit.TabIndex = 105;
            this.LblYFixValueUnit.Text = "nm";
            // 
            // TxtT1AddOrSubValue
            // 
            this.TxtT1AddOrSubValue.Location = new System.Drawing.Point(661, 69);
            this.TxtT1AddOrSubValue.Name = "TxtT1AddOrSubValue";
            this.TxtT1AddOrSubValue.Size = new System.Drawing.Size(85, 25);
            this.TxtT1AddOrSubValue.TabIndex = 143;
            this.TxtT1AddOrSubValue.Text = "0";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.groupBox2.Controls.Add(this.TxtT2RunToValue);
            this.groupBox2.Controls.Add(this.TxtZRunToValue);
            this.groupBox2.Controls.Add(this.TxtYRunToValue);
            this.groupBox2.Controls.Add(this.TxtXRunToValue);
            this.groupBox2.Controls.Add(this.TxtT2AddOrSubValue);
            this.groupBox2.Controls.Add(this.TxtZAddOrSubValue);
            this.groupBox2.Controls.Add(this.TxtYAddOrSubValue);
            this.groupBox2.Controls.Add(this.BtnParamSet);
            this.groupBox2.Controls.Add(this.BtnFixIncrease);
            this.groupBox2.Controls.Add(this.ChkMoveTogether);
            this.groupBox2.Controls.Add(this.BtnLimitReturnZero);
            this.groupBox2.Controls.Add(this.LblT2RunToValueUnit);
            this.groupBox2.Controls.Add(this.BtnStop);
            this.groupBox2.Controls.Add(this.BtnFreeDown);
            this.groupBox2.Controls.Add(this.BtnFreeUp);
            this.groupBox2.Controls.Add(this.LblYRunToValueUnit);
            this.groupBox2.Controls.Add(this.LblT2FixValueUnit);
            this.groupBox2.Controls.Add(this.LblYFixValueUnit);
            this.groupBox2.Controls.Add(this.ChkXAxis);
            this.groupBox2.Controls.Add(this.ChkT2Axis);
            this.groupBox2.Controls.Add(this.ChkT1Axis);
            this.groupBox2.Controls.Add(this.ChkRAxis);
            this.groupBox2.Controls.Add(this.ChkZAxis);
            this.groupBox2.Controls.Add(this.ChkYAxis);
            this.groupBox2.Controls.Add(this.BtnFixDecrease);
            this.groupBox2.Controls.Add(this.BtnRun);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.TxtXAddOrSubValue);
            this.groupBox2.Controls.Add(this.TxtRAddOrSubValue);
            this.groupBox2.Controls.Add(this.TxtRRunToValue);
            this.groupBox2.Controls.Add(this.TxtT1RunToValue);
            this.groupBox2.Controls.Add(this.LblT1RunToValueUnit);
            this.groupBox2.Controls.Add(this.TxtT1AddOrSubValue);
            this.groupBox2.Controls.Add(this.LblT1FixValueUnit);
            this.groupBox2.Controls.Add(this.LblRFixValueUnit);
            this.groupBox2.Controls.Add(this.LblRRunToValueUnit);
            this.groupBox2.Controls.Add(this.LblXFixValueUnit);
            this.groupBox2.Controls.Add(this.LblXRunToValueUnit);
            this.groupBox2.Controls.Add(this.LblZRunToValueUnit);
            this.groupBox2.Controls.Add(this.LblZFixValueUnit);
            this.groupBox2.Enabled = false;
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(6, 101);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1058, 221);
            this.groupBox2.TabIndex = 196;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "移动轴";
            // 
            // LblT1FixValueUnit
            // 
            this.LblT1FixValueUnit.AutoSize = true;
            this.LblT1FixValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblT1FixValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblT1FixValueUnit.Location = new System.Drawing.Point(747, 72);
            this.LblT1FixValueUnit.Name = "LblT1FixValueUnit";
            this.LblT1FixValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblT1FixValueUnit.TabIndex = 111;
            this.LblT1FixValueUnit.Text = "nm";
            // 
            // LblRFixValueUnit
            // 
            this.LblRFixValueUnit.AutoSize = true;
            this.LblRFixValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRFixValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblRFixValueUnit.Location = new System.Drawing.Point(623, 72);
            this.LblRFixValueUnit.Name = "LblRFixValueUnit";
            this.LblRFixValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblRFixValueUnit.TabIndex = 109;
            this.LblRFixValueUnit.Text = "nm";
            // 
            // LblRRunToValueUnit
            // 
            this.LblRRunToValueUnit.AutoSize = true;
            this.LblRRunToValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRRunToValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblRRunToValueUnit.Location = new System.Drawing.Point(623, 124);
            this.LblRRunToValueUnit.Name = "LblRRunToValueUnit";
            this.LblRRunToValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblRRunToValueUnit.TabIndex = 119;
            this.LblRRunToValueUnit.Text = "nm";
            // 
            // LblXFixValueUnit
            // 
            this.LblXFixValueUnit.AutoSize = true;
            this.LblXFixValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXFixValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblXFixValueUnit.Location = new System.Drawing.Point(251, 72);
            this.LblXFixValueUnit.Name = "LblXFixValueUnit";
            this.LblXFixValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblXFixValueUnit.TabIndex = 12;
            this.LblXFixValueUnit.Text = "nm";
            // 
            // LblXRunToValueUnit
            // 
            this.LblXRunToValueUnit.AutoSize = true;
            this.LblXRunToValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXRunToValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblXRunToValueUnit.Location = new System.Drawing.Point(251, 124);
            this.LblXRunToValueUnit.Name = "LblXRunToValueUnit";
            this.LblXRunToValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblXRunToValueUnit.TabIndex = 9;
            this.LblXRunToValueUnit.Text = "nm";
            // 
            // LblZRunToValueUnit
            // 
            this.LblZRunToValueUnit.AutoSize = true;
            this.LblZRunToValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZRunToValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblZRunToValueUnit.Location = new System.Drawing.Point(499, 124);
            this.LblZRunToValueUnit.Name = "LblZRunToValueUnit";
            this.LblZRunToValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblZRunToValueUnit.TabIndex = 117;
            this.LblZRunToValueUnit.Text = "nm";
            // 
            // LblZFixValueUnit
            // 
            this.LblZFixValueUnit.AutoSize = true;
            this.LblZFixValueUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblZFixValueUnit.ForeColor = System.Drawing.Color.Black;
            this.LblZFixValueUnit.Location = new System.Drawing.Point(499, 72);
            this.LblZFixValueUnit.Name = "LblZFixValueUnit";
            this.LblZFixValueUnit.Size = new System.Drawing.Size(29, 19);
            this.LblZFixValueUnit.TabIndex = 107;
            this.LblZFixValueUnit.Text = "nm";
            // 
            // LblXFeedPosiManu
            // 
            this.LblXFeedPosiManu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.LblXFeedPosiManu.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblXFeedPosiManu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.LblXFeedPosiManu.Location = new System.Drawing.Point(151, 58);
            this.LblXFeedPosiManu.Name = "LblXFeedPosiManu";
            this.LblXFeedPosiManu.Size = new System.Drawing.Size(119, 28);
            this.LblXFeedPosiManu.TabIndex = 204;
            this.LblXFeedPosiManu.Text = "000000000";
            this.LblXFeedPosiManu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.LblT2Axis);
            this.Controls.Add(this.LblT1Axis);
            this.Controls.Add(this.LblRAxis);
            this.Controls.Add(this.LblZAxis);
            this.Controls.Add(this.LblYAxis);
            this.Controls.Add(this.LblT2FeedPosiManu);
            this.Controls.Add(this.LblT2FeedPosiUnitManu);
            this.Controls.Add(this.LblT1FeedPosiUnitManu);
            this.Controls.Add(this.LblRFeedPosiUnitManu);
            this.Controls.Add(this.LblZFeedPosiUnitManu);
            this.Controls.Add(this.LblYFeedPosiUnitManu);
            this.Controls.Add(this.LblYFeedPosiManu);
            this.Controls.Add(this.LblZFeedPosiManu);
            this.Controls.Add(this.LblT1FeedPosiManu);
            this.Controls.Add(this.LblRFeedPosiManu);
            this.Controls.Add(this.LblXAxis);
            this.Controls.Add(this.LblXFeedPosiUnitManu);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.LblXFeedPosiManu);
            this.Name = "SPU";
            this.Size = new System.Drawing.Size(1070, 678);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox CboXAddress;
        private System.Windows.Forms.ComboBox CboYAddress;
        private System.Windows.Forms.ComboBox CboZAddress;
        private System.Windows.Forms.ComboBox CboRAddress;
        private System.Windows.Forms.ComboBox CboT1Address;
        private System.Windows.Forms.ComboBox CboT2Address;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox CboXType;
        private System.Windows.Forms.TextBox TxtT2PulseEquivalent;
        private System.Windows.Forms.TextBox TxtT1PulseEquivalent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtRPulseEquivalent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TxtZPulseEquivalent;
        private System.Windows.Forms.TextBox TxtYPulseEquivalent;
        private System.Windows.Forms.TextBox TxtXRunSpeed;
        private System.Windows.Forms.TextBox TxtXPulseEquivalent;
        private System.Windows.Forms.TextBox TxtXTotalTravel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox CboYType;
        private System.Windows.Forms.TextBox TxtYRunSpeed;
        private System.Windows.Forms.TextBox TxtYTotalTravel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label LblT2TotalTravelUnit;
        private System.Windows.Forms.ComboBox CboZType;
        private System.Windows.Forms.Label LblYTotalTravelUnit;
        private System.Windows.Forms.TextBox TxtZRunSpeed;
        private System.Windows.Forms.Label LblXTotalTravelUnit;
        private System.Windows.Forms.TextBox TxtZTotalTravel;
        private System.Windows.Forms.Label LblT2RunSpeedUnit;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox CboRType;
        private System.Windows.Forms.TextBox TxtRRunSpeed;
        private System.Windows.Forms.TextBox TxtRTotalTravel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox CboT1Type;
        private System.Windows.Forms.TextBox TxtT1RunSpeed;
        private System.Windows.Forms.TextBox TxtT1TotalTravel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox CboT2Type;
        private System.Windows.Forms.Label LblYRunSpeedUnit;
        private System.Windows.Forms.TextBox TxtT2RunSpeed;
        private System.Windows.Forms.Label LblXRunSpeedUnit;
        private System.Windows.Forms.TextBox TxtT2TotalTravel;
        private System.Windows.Forms.Button BtnOk;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Label LblT1TotalTravelUnit;
        private System.Windows.Forms.Label LblT1RunSpeedUnit;
        private System.Windows.Forms.Label LblRTotalTravelUnit;
        private System.Windows.Forms.Label LblRRunSpeedUnit;
        private System.Windows.Forms.Label LblZTotalTravelUnit;
        private System.Windows.Forms.Label LblZRunSpeedUnit;
        private System.Windows.Forms.Label LblT2Axis;
        private System.Windows.Forms.Label LblT1Axis;
        private System.Windows.Forms.Label LblRAxis;
        private System.Windows.Forms.Label LblZAxis;
        private System.Windows.Forms.Label LblYAxis;
        private System.Windows.Forms.Label LblT2FeedPosiManu;
        private System.Windows.Forms.Label LblT2FeedPosiUnitManu;
        private System.Windows.Forms.Label LblT1FeedPosiUnitManu;
        private System.Windows.Forms.Label LblRFeedPosiUnitManu;
        private System.Windows.Forms.Label LblZFeedPosiUnitManu;
        private System.Windows.Forms.Label LblYFeedPosiUnitManu;
        public System.Windows.Forms.Timer Timer10;
        private System.Windows.Forms.Label LblYFeedPosiManu;
        private System.Windows.Forms.Label LblZFeedPosiManu;
        private System.Windows.Forms.Label LblT1FeedPosiManu;
        private System.Windows.Forms.Label LblRFeedPosiManu;
        private System.Windows.Forms.TextBox TxtT2RunToValue;
        private System.Windows.Forms.TextBox TxtZRunToValue;
        private System.Windows.Forms.TextBox TxtYRunToValue;
        private System.Windows.Forms.TextBox TxtXRunToValue;
        private System.Windows.Forms.TextBox TxtT2AddOrSubValue;
        private System.Windows.Forms.TextBox TxtZAddOrSubValue;
        private System.Windows.Forms.TextBox TxtYAddOrSubValue;
        private System.Windows.Forms.Button BtnParamSet;
        private System.Windows.Forms.Button BtnFixIncrease;
        private System.Windows.Forms.CheckBox ChkMoveTogether;
        private System.Windows.Forms.Button BtnLimitReturnZero;
        private System.Windows.Forms.Label LblT2RunToValueUnit;
        private System.Windows.Forms.CheckBox ChkXAxis;
        private System.Windows.Forms.CheckBox ChkT2Axis;
        private System.Windows.Forms.CheckBox ChkT1Axis;
        private System.Windows.Forms.CheckBox ChkRAxis;
        private System.Windows.Forms.CheckBox ChkZAxis;
        private System.Windows.Forms.CheckBox ChkYAxis;
        private System.Windows.Forms.Button BtnFixDecrease;
        private System.Windows.Forms.Button BtnRun;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtXAddOrSubValue;
        private System.Windows.Forms.TextBox TxtRAddOrSubValue;
        private System.Windows.Forms.TextBox TxtRRunToValue;
        private System.Windows.Forms.TextBox TxtT1RunToValue;
        private System.Windows.Forms.Label LblT1RunToValueUnit;
        private System.Windows.Forms.Label LblXAxis;
        private System.Windows.Forms.Label LblXFeedPosiUnitManu;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button BtnStop;
        private System.Windows.Forms.Button BtnFreeDown;
        private System.Windows.Forms.Button BtnFreeUp;
        private System.Windows.Forms.Label LblYRunToValueUnit;
        private System.Windows.Forms.Label LblT2FixValueUnit;
        private System.Windows.Forms.Label LblYFixValueUnit;
        private System.Windows.Forms.TextBox TxtT1AddOrSubValue;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label LblT1FixValueUnit;
        private System.Windows.Forms.Label LblRFixValueUnit;
        private System.Windows.Forms.Label LblRRunToValueUnit;
        private System.Windows.Forms.Label LblXFixValueUnit;
        private System.Windows.Forms.Label LblXRunToValueUnit;
        private System.Windows.Forms.Label LblZRunToValueUnit;
        private System.Windows.Forms.Label LblZFixValueUnit;
        private System.Windows.Forms.Label LblXFeedPosiManu;
    }
}
