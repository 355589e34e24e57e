namespace VALVANEX
{
    partial class FrmConnect
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConnect));
            this.RadWAN = new System.Windows.Forms.RadioButton();
            this.Rad232Port = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Cbo232Port = new System.Windows.Forms.ComboBox();
            this.BtnConnect = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.LblWAN = new System.Windows.Forms.Label();
            this.Lbl232Port = new System.Windows.Forms.Label();
            this.Grd5B = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnSetIP = new System.Windows.Forms.Button();
            this.TxtIPAddress = new System.Windows.Forms.TextBox();
            this.LblIP = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Lbl485Port = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cbo485Port = new System.Windows.Forms.ComboBox();
            this.Rad485Port = new System.Windows.Forms.RadioButton();
            this.Grd34 = new System.Windows.Forms.GroupBox();
            this.Lbl232Port34 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Cbo232Port34 = new System.Windows.Forms.ComboBox();
            this.RadConnect34 = new System.Windows.Forms.RadioButton();
            this.RadConnect5B = new System.Windows.Forms.RadioButton();
            this.Grd10 = new System.Windows.Forms.GroupBox();
            this.Lbl485Port10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Cbo485Port10 = new System.Windows.Forms.ComboBox();
            this.RadConnect10 = new System.Windows.Forms.RadioButton();
            this.GrdSP = new System.Windows.Forms.GroupBox();
            this.Lbl485PortSP = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Cbo485PortSP = new System.Windows.Forms.ComboBox();
            this.RadConnectSP = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ChkPS2 = new System.Windows.Forms.CheckBox();
            this.ChkPS1 = new System.Windows.Forms.CheckBox();
            this.LblHandShank = new System.Windows.Forms.Label();
            this.CboHandShank = new System.Windows.Forms.ComboBox();
            this.Grd5B.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Grd34.SuspendLayout();
            this.Grd10.SuspendLayout();
            this.GrdSP.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RadWAN
            // 
            this.RadWAN.AutoSize = true;
            this.RadWAN.Checked = true;
            this.RadWAN.Location = new System.Drawing.Point(17, 28);
            this.RadWAN.Name = "RadWAN";
            this.RadWAN.Size = new System.Drawing.Size(103, 23);
            this.RadWAN.TabIndex = 0;
            this.RadWAN.TabStop = true;
            this.RadWAN.Text = "网  口  连  接";
            this.RadWAN.UseVisualStyleBackColor = true;
            this.RadWAN.CheckedChanged += new System.EventHandler(this.RadWAN_CheckedChanged);
            // 
            // Rad232Port
            // 
            this.Rad232Port.AutoSize = true;
            this.Rad232Port.Location = new System.Drawing.Point(17, 68);
            this.Rad232Port.Name = "Rad232Port";
            this.Rad232Port.Size = new System.Drawing.Size(119, 23);
            this.Rad232Port.TabIndex = 1;
            this.Rad232Port.Text = "232 串 口 连 接";
            this.Rad232Port.UseVisualStyleBackColor = true;
            this.Rad232Port.CheckedChanged += new System.EventHandler(this.Rad232Port_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(202, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "串  口  号";
            // 
            // Cbo232Port
            // 
            this.Cbo232Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo232Port.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Cbo232Port.FormattingEnabled = true;
            this.Cbo232Port.Location = new System.Drawing.Point(269, 66);
            this.Cbo232Port.Name = "Cbo232Port";
            this.Cbo232Port.Size = new System.Drawing.Size(80, 27);
            this.Cbo232Port.TabIndex = 3;
            // 
            // BtnConnect
            // 
            this.BtnConnect.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnConnect.Location = new System.Drawing.Point(278, 442);
            this.BtnConnect.Name = "BtnConnect";
            this.BtnConnect.Size = new System.Drawing.Size(83, 34);
            this.BtnConnect.TabIndex = 4;
            this.BtnConnect.Text = "连接";
            this.BtnConnect.UseVisualStyleBackColor = true;
            this.BtnConnect.Click += new System.EventHandler(this.BtnConnect_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnClose.Location = new System.Drawing.Point(576, 442);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(83, 34);
            this.BtnClose.TabIndex = 5;
            this.BtnClose.Text = "关闭";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // LblWAN
            // 
            this.LblWAN.AutoSize = true;
            this.LblWAN.ForeColor = System.Drawing.Color.Red;
            this.LblWAN.Location = new System.Drawing.Point(351, 30);
            this.LblWAN.Name = "LblWAN";
            this.LblWAN.Size = new System.Drawing.Size(64, 19);
            this.LblWAN.TabIndex = 6;
            this.LblWAN.Text = "未  连  接";
            // 
            // Lbl232Port
            // 
            this.Lbl232Port.AutoSize = true;
            this.Lbl232Port.ForeColor = System.Drawing.Color.Red;
            this.Lbl232Port.Location = new System.Drawing.Point(351, 70);
            this.Lbl232Port.Name = "Lbl232Port";
            this.Lbl232Port.Size = new System.Drawing.Size(64, 19);
            this.Lbl232Port.TabIndex = 7;
            this.Lbl232Port.Text = "未  连  接";
            // 
            // Grd5B
            // 
            this.Grd5B.Controls.Add(this.groupBox1);
            this.Grd5B.Controls.Add(this.Lbl485Port);
            this.Grd5B.Controls.Add(this.label3);
            this.Grd5B.Controls.Add(this.Cbo485Port);
            this.Grd5B.Controls.Add(this.Rad485Port);
            this.Grd5B.Controls.Add(this.Lbl232Port);
            this.Grd5B.Controls.Add(this.RadWAN);
            this.Grd5B.Controls.Add(this.LblWAN);
            this.Grd5B.Controls.Add(this.Rad232Port);
            this.Grd5B.Controls.Add(this.label1);
            this.Grd5B.Controls.Add(this.Cbo232Port);
            this.Grd5B.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grd5B.Location = new System.Drawing.Point(466, 91);
            this.Grd5B.Name = "Grd5B";
            this.Grd5B.Size = new System.Drawing.Size(455, 216);
            this.Grd5B.TabIndex = 8;
            this.Grd5B.TabStop = false;
            this.Grd5B.Text = "MOC-03系列";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnSetIP);
            this.groupBox1.Controls.Add(this.TxtIPAddress);
            this.groupBox1.Controls.Add(this.LblIP);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 67);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "修改";
            // 
            // BtnSetIP
            // 
            this.BtnSetIP.Location = new System.Drawing.Point(360, 27);
            this.BtnSetIP.Name = "BtnSetIP";
            this.BtnSetIP.Size = new System.Drawing.Size(57, 27);
            this.BtnSetIP.TabIndex = 15;
            this.BtnSetIP.Text = "确定";
            this.BtnSetIP.UseVisualStyleBackColor = true;
            this.BtnSetIP.Click += new System.EventHandler(this.BtnSetIP_Click);
            // 
            // TxtIPAddress
            // 
            this.TxtIPAddress.Location = new System.Drawing.Point(256, 28);
            this.TxtIPAddress.Name = "TxtIPAddress";
            this.TxtIPAddress.Size = new System.Drawing.Size(102, 25);
            this.TxtIPAddress.TabIndex = 14;
            this.TxtIPAddress.Text = "192.168.5.1";
            this.TxtIPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LblIP
            // 
            this.LblIP.Location = new System.Drawing.Point(78, 31);
            this.LblIP.Name = "LblIP";
            this.LblIP.Size = new System.Drawing.Size(92, 19);
            this.LblIP.TabIndex = 13;
            this.LblIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 19);
            this.label5.TabIndex = 16;
            this.label5.Text = "新   地   址";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = " IP 地 址：";
            // 
            // Lbl485Port
            // 
            this.Lbl485Port.AutoSize = true;
            this.Lbl485Port.ForeColor = System.Drawing.Color.Red;
            this.Lbl485Port.Location = new System.Drawing.Point(351, 110);
            this.Lbl485Port.Name = "Lbl485Port";
            this.Lbl485Port.Size = new System.Drawing.Size(64, 19);
            this.Lbl485Port.TabIndex = 11;
            this.Lbl485Port.Text = "未  连  接";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(202, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 19);
            this.label3.TabIndex = 9;
            this.label3.Text = "串  口  号";
            // 
            // Cbo485Port
            // 
            this.Cbo485Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo485Port.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Cbo485Port.FormattingEnabled = true;
            this.Cbo485Port.Location = new System.Drawing.Point(269, 106);
            this.Cbo485Port.Name = "Cbo485Port";
            this.Cbo485Port.Size = new System.Drawing.Size(80, 27);
            this.Cbo485Port.TabIndex = 10;
            // 
            // Rad485Port
            // 
            this.Rad485Port.AutoSize = true;
            this.Rad485Port.Location = new System.Drawing.Point(17, 108);
            this.Rad485Port.Name = "Rad485Port";
            this.Rad485Port.Size = new System.Drawing.Size(119, 23);
            this.Rad485Port.TabIndex = 8;
            this.Rad485Port.Text = "485 串 口 连 接";
            this.Rad485Port.UseVisualStyleBackColor = true;
            this.Rad485Port.CheckedChanged += new System.EventHandler(this.Rad485Port_CheckedChanged);
            // 
            // Grd34
            // 
            this.Grd34.Controls.Add(this.Lbl232Port34);
            this.Grd34.Controls.Add(this.label4);
            this.Grd34.Controls.Add(this.Cbo232Port34);
            this.Grd34.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grd34.Location = new System.Drawing.Point(24, 91);
            this.Grd34.Name = "Grd34";
            this.Grd34.Size = new System.Drawing.Size(434, 68);
            this.Grd34.TabIndex = 9;
            this.Grd34.TabStop = false;
            this.Grd34.Text = "MOC-01/MOC-02系列";
            // 
            // Lbl232Port34
            // 
            this.Lbl232Port34.AutoSize = true;
            this.Lbl232Port34.ForeColor = System.Drawing.Color.Red;
            this.Lbl232Port34.Location = new System.Drawing.Point(329, 32);
            this.Lbl232Port34.Name = "Lbl232Port34";
            this.Lbl232Port34.Size = new System.Drawing.Size(64, 19);
            this.Lbl232Port34.TabIndex = 10;
            this.Lbl232Port34.Text = "未  连  接";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 19);
            this.label4.TabIndex = 8;
            this.label4.Text = "串  口  号";
            // 
            // Cbo232Port34
            // 
            this.Cbo232Port34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo232Port34.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Cbo232Port34.FormattingEnabled = true;
            this.Cbo232Port34.Location = new System.Drawing.Point(247, 28);
            this.Cbo232Port34.Name = "Cbo232Port34";
            this.Cbo232Port34.Size = new System.Drawing.Size(80, 27);
            this.Cbo232Port34.TabIndex = 9;
            // 
            // RadConnect34
            // 
            this.RadConnect34.AutoSize = true;
            this.RadConnect34.Checked = true;
            this.RadConnect34.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RadConnect34.Location = new System.Drawing.Point(25, 28);
            this.RadConnect34.Name = "RadConnect34";
            this.RadConnect34.Size = new System.Drawing.Size(292, 23);
            this.RadConnect34.TabIndex = 10;
            this.RadConnect34.TabStop = true;
            this.RadConnect34.Text = "连 接 MOC-01/MOC-02系 列 运 动 控 制 器";
            this.RadConnect34.UseVisualStyleBackColor = true;
            this.RadConnect34.CheckedChanged += new System.EventHandler(this.RadConnect34_CheckedChanged);
            // 
            // RadConnect5B
            // 
            this.RadConnect5B.AutoSize = true;
            this.RadConnect5B.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RadConnect5B.Location = new System.Drawing.Point(467, 28);
            this.RadConnect5B.Name = "RadConnect5B";
            this.RadConnect5B.Size = new System.Drawing.Size(201, 23);
            this.RadConnect5B.TabIndex = 11;
            this.RadConnect5B.Text = "连 接 MOC-03 运 动 控 制 器";
            this.RadConnect5B.UseVisualStyleBackColor = true;
            this.RadConnect5B.CheckedChanged += new System.EventHandler(this.RadConnect5B_CheckedChanged);
            // 
            // Grd10
            // 
            this.Grd10.Controls.Add(this.Lbl485Port10);
            this.Grd10.Controls.Add(this.label6);
            this.Grd10.Controls.Add(this.Cbo485Port10);
            this.Grd10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grd10.Location = new System.Drawing.Point(24, 165);
            this.Grd10.Name = "Grd10";
            this.Grd10.Size = new System.Drawing.Size(434, 68);
            this.Grd10.TabIndex = 12;
            this.Grd10.TabStop = false;
            this.Grd10.Text = "MOC-04系列";
            // 
            // Lbl485Port10
            // 
            this.Lbl485Port10.AutoSize = true;
            this.Lbl485Port10.ForeColor = System.Drawing.Color.Red;
            this.Lbl485Port10.Location = new System.Drawing.Point(329, 32);
            this.Lbl485Port10.Name = "Lbl485Port10";
            this.Lbl485Port10.Size = new System.Drawing.Size(64, 19);
            this.Lbl485Port10.TabIndex = 10;
            this.Lbl485Port10.Text = "未  连  接";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 19);
            this.label6.TabIndex = 8;
            this.label6.Text = "串  口  号";
            // 
            // Cbo485Port10
            // 
            this.Cbo485Port10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo485Port10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Cbo485Port10.FormattingEnabled = true;
            this.Cbo485Port10.Location = new System.Drawing.Point(247, 28);
            this.Cbo485Port10.Name = "Cbo485Port10";
            this.Cbo485Port10.Size = new System.Drawing.Size(80, 27);
            this.Cbo485Port10.TabIndex = 9;
            // 
            // RadConnect10
            // 
            this.RadConnect10.AutoSize = true;
            this.RadConnect10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RadConnect10.Location = new System.Drawing.Point(25, 60);
            this.RadConnect10.Name = "RadConnect10";
            this.RadConnect10.Size = new System.Drawing.Size(201, 23);
            this.RadConnect10.TabIndex = 13;
            this.RadConnect10.Text = "连 接 MOC-04 运 动 控 制 器";
            this.RadConnect10.UseVisualStyleBackColor = true;
            this.RadConnect10.CheckedChanged += new System.EventHandler(this.RadConnect10_CheckedChanged);
            // 
            // GrdSP
            // 
            this.GrdSP.Controls.Add(this.Lbl485PortSP);
            this.GrdSP.Controls.Add(this.label8);
            this.GrdSP.Controls.Add(this.Cbo485PortSP);
            this.GrdSP.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GrdSP.Location = new System.Drawing.Point(24, 239);
            this.GrdSP.Name = "GrdSP";
            this.GrdSP.Size = new System.Drawing.Size(434, 68);
            this.GrdSP.TabIndex = 14;
            this.GrdSP.TabStop = false;
            this.GrdSP.Text = "MOC-05系列";
            // 
            // Lbl485PortSP
            // 
            this.Lbl485PortSP.AutoSize = true;
            this.Lbl485PortSP.ForeColor = System.Drawing.Color.Red;
            this.Lbl485PortSP.Location = new System.Drawing.Point(329, 32);
            this.Lbl485PortSP.Name = "Lbl485PortSP";
            this.Lbl485PortSP.Size = new System.Drawing.Size(64, 19);
            this.Lbl485PortSP.TabIndex = 10;
            this.Lbl485PortSP.Text = "未  连  接";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 19);
            this.label8.TabIndex = 8;
            this.label8.Text = "串  口  号";
            // 
            // Cbo485PortSP
            // 
            this.Cbo485PortSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo485PortSP.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Cbo485PortSP.FormattingEnabled = true;
            this.Cbo485PortSP.Location = new System.Drawing.Point(247, 28);
            this.Cbo485PortSP.Name = "Cbo485PortSP";
            this.Cbo485PortSP.Size = new System.Drawing.Size(80, 27);
            this.Cbo485PortSP.TabIndex = 9;
            // 
            // RadConnectSP
            // 
            this.RadConnectSP.AutoSize = true;
            this.RadConnectSP.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RadConnectSP.Location = new System.Drawing.Point(467, 60);
            this.RadConnectSP.Name = "RadConnectSP";
            this.RadConnectSP.Size = new System.Drawing.Size(201, 23);
            this.RadConnectSP.TabIndex = 15;
            this.RadConnectSP.Text = "连 接 MOC-05 运 动 控 制 器";
            this.RadConnectSP.UseVisualStyleBackColor = true;
            this.RadConnectSP.CheckedChanged += new System.EventHandler(this.RadConnectSP_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ChkPS2);
            this.groupBox2.Controls.Add(this.ChkPS1);
            this.groupBox2.Controls.Add(this.LblHandShank);
            this.groupBox2.Controls.Add(this.CboHandShank);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(25, 314);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(896, 110);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "手柄控制";
            // 
            // ChkPS2
            // 
            this.ChkPS2.AutoSize = true;
            this.ChkPS2.Location = new System.Drawing.Point(176, 32);
            this.ChkPS2.Name = "ChkPS2";
            this.ChkPS2.Size = new System.Drawing.Size(91, 23);
            this.ChkPS2.TabIndex = 18;
            this.ChkPS2.Text = "MOC-PS2";
            this.ChkPS2.UseVisualStyleBackColor = true;
            this.ChkPS2.CheckedChanged += new System.EventHandler(this.ChkPS2_CheckedChanged);
            // 
            // ChkPS1
            // 
            this.ChkPS1.AutoSize = true;
            this.ChkPS1.Location = new System.Drawing.Point(22, 32);
            this.ChkPS1.Name = "ChkPS1";
            this.ChkPS1.Size = new System.Drawing.Size(91, 23);
            this.ChkPS1.TabIndex = 17;
            this.ChkPS1.Text = "MOC-PS1";
            this.ChkPS1.UseVisualStyleBackColor = true;
            this.ChkPS1.CheckedChanged += new System.EventHandler(this.ChkPS1_CheckedChanged);
            // 
            // LblHandShank
            // 
            this.LblHandShank.AutoSize = true;
            this.LblHandShank.ForeColor = System.Drawing.Color.Red;
            this.LblHandShank.Location = new System.Drawing.Point(792, 72);
            this.LblHandShank.Name = "LblHandShank";
            this.LblHandShank.Size = new System.Drawing.Size(64, 19);
            this.LblHandShank.TabIndex = 10;
            this.LblHandShank.Text = "未  连  接";
            // 
            // CboHandShank
            // 
            this.CboHandShank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboHandShank.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboHandShank.FormattingEnabled = true;
            this.CboHandShank.Location = new System.Drawing.Point(22, 69);
            this.CboHandShank.Name = "CboHandShank";
            this.CboHandShank.Size = new System.Drawing.Size(768, 27);
            this.CboHandShank.TabIndex = 9;
            // 
            // FrmConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.ClientSize = new System.Drawing.Size(945, 495);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.RadConnectSP);
            this.Controls.Add(this.GrdSP);
            this.Controls.Add(this.RadConnect10);
            this.Controls.Add(this.Grd10);
            this.Controls.Add(this.RadConnect5B);
            this.Controls.Add(this.RadConnect34);
            this.Controls.Add(this.Grd34);
            this.Controls.Add(this.Grd5B);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnConnect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "连接设备";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmConnect_FormClosing);
            this.Load += new System.EventHandler(this.FrmConnect_Load);
            this.Grd5B.ResumeLayout(false);
            this.Grd5B.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Grd34.ResumeLayout(false);
            this.Grd34.PerformLayout();
            this.Grd10.ResumeLayout(false);
            this.Grd10.PerformLayout();
            this.GrdSP.ResumeLayout(false);
            this.GrdSP.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton RadWAN;
        private System.Windows.Forms.RadioButton Rad232Port;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cbo232Port;
        private System.Windows.Forms.Button BtnConnect;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Label LblWAN;
        private System.Windows.Forms.Label Lbl232Port;
        private System.Windows.Forms.GroupBox Grd5B;
        private System.Windows.Forms.Label Lbl485Port;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Cbo485Port;
        private System.Windows.Forms.RadioButton Rad485Port;
        private System.Windows.Forms.GroupBox Grd34;
        private System.Windows.Forms.Label Lbl232Port34;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cbo232Port34;
        private System.Windows.Forms.RadioButton RadConnect34;
        private System.Windows.Forms.RadioButton RadConnect5B;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button BtnSetIP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtIPAddress;
        private System.Windows.Forms.Label LblIP;
        private System.Windows.Forms.GroupBox Grd10;
        private System.Windows.Forms.Label Lbl485Port10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox Cbo485Port10;
        private System.Windows.Forms.RadioButton RadConnect10;
        private System.Windows.Forms.GroupBox GrdSP;
        private System.Windows.Forms.Label Lbl485PortSP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox Cbo485PortSP;
        private System.Windows.Forms.RadioButton RadConnectSP;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label LblHandShank;
        private System.Windows.Forms.ComboBox CboHandShank;
        private System.Windows.Forms.CheckBox ChkPS1;
        private System.Windows.Forms.CheckBox ChkPS2;
    }
}
