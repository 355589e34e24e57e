using System.Drawing;
using System.Windows.Forms;

namespace VALVANEX
{
  
    public partial class FrmMain : Form
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // label15
            // 
            this.label15.Text = "Y  轴";
            // 
            // CboXInitPos
            // 
            this.CboXInitPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboXInitPos.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboXInitPos.FormattingEnabled = true;
            this.CboXInitPos.Items.AddRange(new object[] {
            "当前位置",
            "限位归零"});
            this.CboXInitPos.Location = new System.Drawing.Point(71, 476);
            this.CboXInitPos.Name = "CboXInitPos";
            this.CboXInitPos.Size = new System.Drawing.Size(123, 27);
            this.CboXInitPos.TabIndex = 28;
            this.CboXInitPos.SelectedIndexChanged += new System.EventHandler(this.CboInitPos_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(21, 479);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 19);
            this.label13.TabIndex = 27;
            this.label13.Text = "X  轴";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(71, 455);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(123, 18);
            this.label14.TabIndex = 26;
            this.label14.Text = "初始位置";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblPath
            // 
            this.LblPath.AutoSize = true;
            this.LblPath.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblPath.Location = new System.Drawing.Point(165, 158);
            this.LblPath.Name = "LblPath";
            this.LblPath.Size = new System.Drawing.Size(74, 19);
            this.LblPath.TabIndex = 24;
            this.LblPath.Text = "方案名称：";
            // 
            // TxtTotalCycle
            // 
            this.TxtTotalCycle.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtTotalCycle.Location = new System.Drawing.Point(98, 155);
            this.TxtTotalCycle.Name = "TxtTotalCycle";
            this.TxtTotalCycle.Size = new System.Drawing.Size(62, 25);
            this.TxtTotalCycle.TabIndex = 23;
            this.TxtTotalCycle.Text = "1";
            this.TxtTotalCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtTotalCycle.TextChanged += new System.EventHandler(this.TxtTotalCycle_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(19, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 19);
            this.label11.TabIndex = 22;
            this.label11.Text = "总循环次数";
            // 
            // GrdProject
            // 
            this.GrdProject.AllowUserToAddRows = false;
            this.GrdProject.AllowUserToDeleteRows = false;
            this.GrdProject.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GrdProject.ColumnHeadersHeight = 30;
            this.GrdProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdProject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column8,
            this.Column9,
            this.Column10});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdProject.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdProject.Location = new System.Drawing.Point(21, 188);
            this.GrdProject.Name = "GrdProject";
            this.GrdProject.RowHeadersWidth = 20;
            this.GrdProject.RowTemplate.Height = 23;
            this.GrdProject.Size = new System.Drawing.Size(973, 217);
            this.GrdProject.TabIndex = 21;
            this.GrdProject.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdProject_CellClick);
            this.GrdProject.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GrdProject_CellValidating);
            this.GrdProject.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdProject_CellValueChanged);
            this.GrdProject.Scroll += new System.Windows.Forms.ScrollEventHandler(this.GrdProject_Scroll);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "步骤";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 90;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "运动轴";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "运动距离";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "初始速度";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "最大速度";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 95;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "延时(秒)";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 75;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "循环次数";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 85;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "等待输入信号";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 145;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "等待输入时间";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 155;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "显示提示";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 110;
            // 
            // Grp10
            // 
            this.Grp10.Controls.Add(this.label4);
            this.Grp10.Controls.Add(this.label28);
            this.Grp10.Controls.Add(this.Lbl10T2MaxSpeed);
            this.Grp10.Controls.Add(this.Lbl10T2FeedPosi);
            this.Grp10.Controls.Add(this.Lbl10T2CommPosi);
            this.Grp10.Controls.Add(this.Lbl10T2MaxSpeedUnit);
            this.Grp10.Controls.Add(this.Lbl10T2FeedPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10T2CommPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10T1MaxSpeedUnit);
            this.Grp10.Controls.Add(this.Lbl10T1FeedPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10T1CommPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10RMaxSpeedUnit);
            this.Grp10.Controls.Add(this.Lbl10RFeedPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10RCommPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10ZMaxSpeedUnit);
            this.Grp10.Controls.Add(this.Lbl10ZFeedPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10ZCommPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10YMaxSpeedUnit);
            this.Grp10.Controls.Add(this.Lbl10YFeedPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10YCommPosiUnit);
            this.Grp10.Controls.Add(this.label29);
            this.Grp10.Controls.Add(this.Lbl10XCommPosi);
            this.Grp10.Controls.Add(this.Lbl10XMaxSpeed);
            this.Grp10.Controls.Add(this.label30);
            this.Grp10.Controls.Add(this.Lbl10XFeedPosi);
            this.Grp10.Controls.Add(this.label31);
            this.Grp10.Controls.Add(this.label32);
            this.Grp10.Controls.Add(this.Lbl10XMaxSpeedUnit);
            this.Grp10.Controls.Add(this.Lbl10XCommPosiUnit);
            this.Grp10.Controls.Add(this.Lbl10XFeedPosiUnit);
            this.Grp10.Controls.Add(this.label5);
            this.Grp10.Controls.Add(this.Lbl10T1MaxSpeed);
            this.Grp10.Controls.Add(this.Lbl10T1FeedPosi);
            this.Grp10.Controls.Add(this.Lbl10T1CommPosi);
            this.Grp10.Controls.Add(this.label6);
            this.Grp10.Controls.Add(this.Lbl10RMaxSpeed);
            this.Grp10.Controls.Add(this.Lbl10RFeedPosi);
            this.Grp10.Controls.Add(this.Lbl10RCommPosi);
            this.Grp10.Controls.Add(this.label8);
            this.Grp10.Controls.Add(this.Lbl10ZMaxSpeed);
            this.Grp10.Controls.Add(this.Lbl10ZFeedPosi);
            this.Grp10.Controls.Add(this.Lbl10ZCommPosi);
            this.Grp10.Controls.Add(this.Lbl10YMaxSpeed);
            this.Grp10.Controls.Add(this.Lbl10YFeedPosi);
            this.Grp10.Controls.Add(this.Lbl10YCommPosi);
            this.Grp10.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.Grp10.Location = new System.Drawing.Point(21, 17);
            this.Grp10.Name = "Grp10";
            this.Grp10.Size = new System.Drawing.Size(973, 125);
            this.Grp10.TabIndex = 77;
            this.Grp10.TabStop = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(834, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 17);
            this.label4.TabIndex = 110;
            this.label4.Text = "T2 轴";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.ForeColor = System.Drawing.Color.Blue;
            this.label28.Location = new System.Drawing.Point(282, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(94, 17);
            this.label28.TabIndex = 106;
            this.label28.Text = "Y  轴";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10T2MaxSpeed
            // 
            this.Lbl10T2MaxSpeed.BackColor = System.Drawing.Color.White;
            this.Lbl10T2MaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10T2MaxSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T2MaxSpeed.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10T2MaxSpeed.Location = new System.Drawing.Point(834, 89);
            this.Lbl10T2MaxSpeed.Name = "Lbl10T2MaxSpeed";
            this.Lbl10T2MaxSpeed.Size = new System.Drawing.Size(94, 22);
            this.Lbl10T2MaxSpeed.TabIndex = 104;
            this.Lbl10T2MaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10T2FeedPosi
            // 
            this.Lbl10T2FeedPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10T2FeedPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10T2FeedPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T2FeedPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10T2FeedPosi.Location = new System.Drawing.Point(834, 63);
            this.Lbl10T2FeedPosi.Name = "Lbl10T2FeedPosi";
            this.Lbl10T2FeedPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10T2FeedPosi.TabIndex = 105;
            this.Lbl10T2FeedPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10T2CommPosi
            // 
            this.Lbl10T2CommPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10T2CommPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10T2CommPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T2CommPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10T2CommPosi.Location = new System.Drawing.Point(834, 37);
            this.Lbl10T2CommPosi.Name = "Lbl10T2CommPosi";
            this.Lbl10T2CommPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10T2CommPosi.TabIndex = 103;
            this.Lbl10T2CommPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10T2MaxSpeedUnit
            // 
            this.Lbl10T2MaxSpeedUnit.AutoSize = true;
            this.Lbl10T2MaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T2MaxSpeedUnit.Location = new System.Drawing.Point(931, 91);
            this.Lbl10T2MaxSpeedUnit.Name = "Lbl10T2MaxSpeedUnit";
            this.Lbl10T2MaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl10T2MaxSpeedUnit.TabIndex = 102;
            this.Lbl10T2MaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl10T2FeedPosiUnit
            // 
            this.Lbl10T2FeedPosiUnit.AutoSize = true;
            this.Lbl10T2FeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T2FeedPosiUnit.Location = new System.Drawing.Point(931, 65);
            this.Lbl10T2FeedPosiUnit.Name = "Lbl10T2FeedPosiUnit";
            this.Lbl10T2FeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10T2FeedPosiUnit.TabIndex = 101;
            this.Lbl10T2FeedPosiUnit.Text = "μm";
            // 
            // Lbl10T2CommPosiUnit
            // 
            this.Lbl10T2CommPosiUnit.AutoSize = true;
            this.Lbl10T2CommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T2CommPosiUnit.Location = new System.Drawing.Point(931, 39);
            this.Lbl10T2CommPosiUnit.Name = "Lbl10T2CommPosiUnit";
            this.Lbl10T2CommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10T2CommPosiUnit.TabIndex = 100;
            this.Lbl10T2CommPosiUnit.Text = "μm";
            // 
            // Lbl10T1MaxSpeedUnit
            // 
            this.Lbl10T1MaxSpeedUnit.AutoSize = true;
            this.Lbl10T1MaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T1MaxSpeedUnit.Location = new System.Drawing.Point(793, 91);
            this.Lbl10T1MaxSpeedUnit.Name = "Lbl10T1MaxSpeedUnit";
            this.Lbl10T1MaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl10T1MaxSpeedUnit.TabIndex = 96;
            this.Lbl10T1MaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl10T1FeedPosiUnit
            // 
            this.Lbl10T1FeedPosiUnit.AutoSize = true;
            this.Lbl10T1FeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T1FeedPosiUnit.Location = new System.Drawing.Point(793, 65);
            this.Lbl10T1FeedPosiUnit.Name = "Lbl10T1FeedPosiUnit";
            this.Lbl10T1FeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10T1FeedPosiUnit.TabIndex = 95;
            this.Lbl10T1FeedPosiUnit.Text = "μm";
            // 
            // Lbl10T1CommPosiUnit
            // 
            this.Lbl10T1CommPosiUnit.AutoSize = true;
            this.Lbl10T1CommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T1CommPosiUnit.Location = new System.Drawing.Point(793, 39);
            this.Lbl10T1CommPosiUnit.Name = "Lbl10T1CommPosiUnit";
            this.Lbl10T1CommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10T1CommPosiUnit.TabIndex = 94;
            this.Lbl10T1CommPosiUnit.Text = "μm";
            // 
            // Lbl10RMaxSpeedUnit
            // 
            this.Lbl10RMaxSpeedUnit.AutoSize = true;
            this.Lbl10RMaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10RMaxSpeedUnit.Location = new System.Drawing.Point(655, 91);
            this.Lbl10RMaxSpeedUnit.Name = "Lbl10RMaxSpeedUnit";
            this.Lbl10RMaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl10RMaxSpeedUnit.TabIndex = 90;
            this.Lbl10RMaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl10RFeedPosiUnit
            // 
            this.Lbl10RFeedPosiUnit.AutoSize = true;
            this.Lbl10RFeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10RFeedPosiUnit.Location = new System.Drawing.Point(655, 65);
            this.Lbl10RFeedPosiUnit.Name = "Lbl10RFeedPosiUnit";
            this.Lbl10RFeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10RFeedPosiUnit.TabIndex = 89;
            this.Lbl10RFeedPosiUnit.Text = "μm";
            // 
            // Lbl10RCommPosiUnit
            // 
            this.Lbl10RCommPosiUnit.AutoSize = true;
            this.Lbl10RCommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10RCommPosiUnit.Location = new System.Drawing.Point(655, 39);
            this.Lbl10RCommPosiUnit.Name = "Lbl10RCommPosiUnit";
            this.Lbl10RCommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10RCommPosiUnit.TabIndex = 88;
            this.Lbl10RCommPosiUnit.Text = "μm";
            // 
            // Lbl10ZMaxSpeedUnit
            // 
            this.Lbl10ZMaxSpeedUnit.AutoSize = true;
            this.Lbl10ZMaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10ZMaxSpeedUnit.Location = new System.Drawing.Point(517, 91);
            this.Lbl10ZMaxSpeedUnit.Name = "Lbl10ZMaxSpeedUnit";
            this.Lbl10ZMaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl10ZMaxSpeedUnit.TabIndex = 84;
            this.Lbl10ZMaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl10ZFeedPosiUnit
            // 
            this.Lbl10ZFeedPosiUnit.AutoSize = true;
            this.Lbl10ZFeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10ZFeedPosiUnit.Location = new System.Drawing.Point(517, 65);
            this.Lbl10ZFeedPosiUnit.Name = "Lbl10ZFeedPosiUnit";
            this.Lbl10ZFeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10ZFeedPosiUnit.TabIndex = 83;
            this.Lbl10ZFeedPosiUnit.Text = "μm";
            // 
            // Lbl10ZCommPosiUnit
            // 
            this.Lbl10ZCommPosiUnit.AutoSize = true;
            this.Lbl10ZCommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10ZCommPosiUnit.Location = new System.Drawing.Point(517, 39);
            this.Lbl10ZCommPosiUnit.Name = "Lbl10ZCommPosiUnit";
            this.Lbl10ZCommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10ZCommPosiUnit.TabIndex = 82;
            this.Lbl10ZCommPosiUnit.Text = "μm";
            // 
            // Lbl10YMaxSpeedUnit
            // 
            this.Lbl10YMaxSpeedUnit.AutoSize = true;
            this.Lbl10YMaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10YMaxSpeedUnit.Location = new System.Drawing.Point(379, 91);
            this.Lbl10YMaxSpeedUnit.Name = "Lbl10YMaxSpeedUnit";
            this.Lbl10YMaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl10YMaxSpeedUnit.TabIndex = 78;
            this.Lbl10YMaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl10YFeedPosiUnit
            // 
            this.Lbl10YFeedPosiUnit.AutoSize = true;
            this.Lbl10YFeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10YFeedPosiUnit.Location = new System.Drawing.Point(379, 65);
            this.Lbl10YFeedPosiUnit.Name = "Lbl10YFeedPosiUnit";
            this.Lbl10YFeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10YFeedPosiUnit.TabIndex = 77;
            this.Lbl10YFeedPosiUnit.Text = "μm";
            // 
            // Lbl10YCommPosiUnit
            // 
            this.Lbl10YCommPosiUnit.AutoSize = true;
            this.Lbl10YCommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10YCommPosiUnit.Location = new System.Drawing.Point(379, 39);
            this.Lbl10YCommPosiUnit.Name = "Lbl10YCommPosiUnit";
            this.Lbl10YCommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10YCommPosiUnit.TabIndex = 76;
            this.Lbl10YCommPosiUnit.Text = "μm";
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = System.Drawing.Color.Blue;
            this.label29.Location = new System.Drawing.Point(144, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 17);
            this.label29.TabIndex = 75;
            this.label29.Text = "X  轴";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10XCommPosi
            // 
            this.Lbl10XCommPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10XCommPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10XCommPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10XCommPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10XCommPosi.Location = new System.Drawing.Point(144, 37);
            this.Lbl10XCommPosi.Name = "Lbl10XCommPosi";
            this.Lbl10XCommPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10XCommPosi.TabIndex = 69;
            this.Lbl10XCommPosi.Text = "0.0000";
            this.Lbl10XCommPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10XMaxSpeed
            // 
            this.Lbl10XMaxSpeed.BackColor = System.Drawing.Color.White;
            this.Lbl10XMaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10XMaxSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10XMaxSpeed.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10XMaxSpeed.Location = new System.Drawing.Point(144, 89);
            this.Lbl10XMaxSpeed.Name = "Lbl10XMaxSpeed";
            this.Lbl10XMaxSpeed.Size = new System.Drawing.Size(94, 22);
            this.Lbl10XMaxSpeed.TabIndex = 73;
            this.Lbl10XMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.label30.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(17, 37);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(123, 22);
            this.label30.TabIndex = 66;
            this.label30.Text = "设    置    位    置";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10XFeedPosi
            // 
            this.Lbl10XFeedPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10XFeedPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10XFeedPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10XFeedPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10XFeedPosi.Location = new System.Drawing.Point(144, 63);
            this.Lbl10XFeedPosi.Name = "Lbl10XFeedPosi";
            this.Lbl10XFeedPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10XFeedPosi.TabIndex = 74;
            this.Lbl10XFeedPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.label31.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(17, 63);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(123, 22);
            this.label31.TabIndex = 68;
            this.label31.Text = "实    时    位    置";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.label32.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(17, 89);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(123, 22);
            this.label32.TabIndex = 71;
            this.label32.Text = "最    大    速    度";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10XMaxSpeedUnit
            // 
            this.Lbl10XMaxSpeedUnit.AutoSize = true;
            this.Lbl10XMaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10XMaxSpeedUnit.Location = new System.Drawing.Point(241, 91);
            this.Lbl10XMaxSpeedUnit.Name = "Lbl10XMaxSpeedUnit";
            this.Lbl10XMaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl10XMaxSpeedUnit.TabIndex = 72;
            this.Lbl10XMaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl10XCommPosiUnit
            // 
            this.Lbl10XCommPosiUnit.AutoSize = true;
            this.Lbl10XCommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10XCommPosiUnit.Location = new System.Drawing.Point(241, 39);
            this.Lbl10XCommPosiUnit.Name = "Lbl10XCommPosiUnit";
            this.Lbl10XCommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10XCommPosiUnit.TabIndex = 67;
            this.Lbl10XCommPosiUnit.Text = "μm";
            // 
            // Lbl10XFeedPosiUnit
            // 
            this.Lbl10XFeedPosiUnit.AutoSize = true;
            this.Lbl10XFeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10XFeedPosiUnit.Location = new System.Drawing.Point(241, 65);
            this.Lbl10XFeedPosiUnit.Name = "Lbl10XFeedPosiUnit";
            this.Lbl10XFeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl10XFeedPosiUnit.TabIndex = 70;
            this.Lbl10XFeedPosiUnit.Text = "μm";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(696, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 17);
            this.label5.TabIndex = 109;
            this.label5.Text = "T1 轴";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10T1MaxSpeed
            // 
            this.Lbl10T1MaxSpeed.BackColor = System.Drawing.Color.White;
            this.Lbl10T1MaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10T1MaxSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T1MaxSpeed.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10T1MaxSpeed.Location = new System.Drawing.Point(696, 89);
            this.Lbl10T1MaxSpeed.Name = "Lbl10T1MaxSpeed";
            this.Lbl10T1MaxSpeed.Size = new System.Drawing.Size(94, 22);
            this.Lbl10T1MaxSpeed.TabIndex = 98;
            this.Lbl10T1MaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10T1FeedPosi
            // 
            this.Lbl10T1FeedPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10T1FeedPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10T1FeedPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T1FeedPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10T1FeedPosi.Location = new System.Drawing.Point(696, 63);
            this.Lbl10T1FeedPosi.Name = "Lbl10T1FeedPosi";
            this.Lbl10T1FeedPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10T1FeedPosi.TabIndex = 99;
            this.Lbl10T1FeedPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10T1CommPosi
            // 
            this.Lbl10T1CommPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10T1CommPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10T1CommPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10T1CommPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10T1CommPosi.Location = new System.Drawing.Point(696, 37);
            this.Lbl10T1CommPosi.Name = "Lbl10T1CommPosi";
            this.Lbl10T1CommPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10T1CommPosi.TabIndex = 97;
            this.Lbl10T1CommPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(558, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 17);
            this.label6.TabIndex = 108;
            this.label6.Text = "R  轴";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10RMaxSpeed
            // 
            this.Lbl10RMaxSpeed.BackColor = System.Drawing.Color.White;
            this.Lbl10RMaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10RMaxSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10RMaxSpeed.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10RMaxSpeed.Location = new System.Drawing.Point(558, 89);
            this.Lbl10RMaxSpeed.Name = "Lbl10RMaxSpeed";
            this.Lbl10RMaxSpeed.Size = new System.Drawing.Size(94, 22);
            this.Lbl10RMaxSpeed.TabIndex = 92;
            this.Lbl10RMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10RFeedPosi
            // 
            this.Lbl10RFeedPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10RFeedPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10RFeedPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10RFeedPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10RFeedPosi.Location = new System.Drawing.Point(558, 63);
            this.Lbl10RFeedPosi.Name = "Lbl10RFeedPosi";
            this.Lbl10RFeedPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10RFeedPosi.TabIndex = 93;
            this.Lbl10RFeedPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10RCommPosi
            // 
            this.Lbl10RCommPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10RCommPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10RCommPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10RCommPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10RCommPosi.Location = new System.Drawing.Point(558, 37);
            this.Lbl10RCommPosi.Name = "Lbl10RCommPosi";
            this.Lbl10RCommPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10RCommPosi.TabIndex = 91;
            this.Lbl10RCommPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(420, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 17);
            this.label8.TabIndex = 107;
            this.label8.Text = "Z  轴";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10ZMaxSpeed
            // 
            this.Lbl10ZMaxSpeed.BackColor = System.Drawing.Color.White;
            this.Lbl10ZMaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10ZMaxSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10ZMaxSpeed.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10ZMaxSpeed.Location = new System.Drawing.Point(420, 89);
            this.Lbl10ZMaxSpeed.Name = "Lbl10ZMaxSpeed";
            this.Lbl10ZMaxSpeed.Size = new System.Drawing.Size(94, 22);
            this.Lbl10ZMaxSpeed.TabIndex = 86;
            this.Lbl10ZMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10ZFeedPosi
            // 
            this.Lbl10ZFeedPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10ZFeedPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10ZFeedPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10ZFeedPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10ZFeedPosi.Location = new System.Drawing.Point(420, 63);
            this.Lbl10ZFeedPosi.Name = "Lbl10ZFeedPosi";
            this.Lbl10ZFeedPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10ZFeedPosi.TabIndex = 87;
            this.Lbl10ZFeedPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10ZCommPosi
            // 
            this.Lbl10ZCommPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10ZCommPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10ZCommPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10ZCommPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10ZCommPosi.Location = new System.Drawing.Point(420, 37);
            this.Lbl10ZCommPosi.Name = "Lbl10ZCommPosi";
            this.Lbl10ZCommPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10ZCommPosi.TabIndex = 85;
            this.Lbl10ZCommPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10YMaxSpeed
            // 
            this.Lbl10YMaxSpeed.BackColor = System.Drawing.Color.White;
            this.Lbl10YMaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10YMaxSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10YMaxSpeed.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10YMaxSpeed.Location = new System.Drawing.Point(282, 89);
            this.Lbl10YMaxSpeed.Name = "Lbl10YMaxSpeed";
            this.Lbl10YMaxSpeed.Size = new System.Drawing.Size(94, 22);
            this.Lbl10YMaxSpeed.TabIndex = 80;
            this.Lbl10YMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10YFeedPosi
            // 
            this.Lbl10YFeedPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10YFeedPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10YFeedPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10YFeedPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10YFeedPosi.Location = new System.Drawing.Point(282, 63);
            this.Lbl10YFeedPosi.Name = "Lbl10YFeedPosi";
            this.Lbl10YFeedPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10YFeedPosi.TabIndex = 81;
            this.Lbl10YFeedPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl10YCommPosi
            // 
            this.Lbl10YCommPosi.BackColor = System.Drawing.Color.White;
            this.Lbl10YCommPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl10YCommPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl10YCommPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl10YCommPosi.Location = new System.Drawing.Point(282, 37);
            this.Lbl10YCommPosi.Name = "Lbl10YCommPosi";
            this.Lbl10YCommPosi.Size = new System.Drawing.Size(94, 22);
            this.Lbl10YCommPosi.TabIndex = 79;
            this.Lbl10YCommPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grp5B
            // 
            this.Grp5B.Controls.Add(this.label27);
            this.Grp5B.Controls.Add(this.label25);
            this.Grp5B.Controls.Add(this.label24);
            this.Grp5B.Controls.Add(this.label23);
            this.Grp5B.Controls.Add(this.Lbl5BT2MaxSpeed);
            this.Grp5B.Controls.Add(this.Lbl5BT2FeedPosi);
            this.Grp5B.Controls.Add(this.Lbl5BT2CommPosi);
            this.Grp5B.Controls.Add(this.Lbl5BT2MaxSpeedUnit);
            this.Grp5B.Controls.Add(this.Lbl5BT2FeedPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BT2CommPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BT1MaxSpeedUnit);
            this.Grp5B.Controls.Add(this.Lbl5BT1FeedPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BT1CommPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BRMaxSpeedUnit);
            this.Grp5B.Controls.Add(this.Lbl5BRFeedPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BRCommPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BZMaxSpeedUnit);
            this.Grp5B.Controls.Add(this.Lbl5BZFeedPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BZCommPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BYMaxSpeedUnit);
            this.Grp5B.Controls.Add(this.Lbl5BYFeedPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BYCommPosiUnit);
            this.Grp5B.Controls.Add(this.label22);
            this.Grp5B.Controls.Add(this.Lbl5BXCommPosi);
            this.Grp5B.Controls.Add(this.Lbl5BXMaxSpeed);
            this.Grp5B.Controls.Add(this.label9);
            this.Grp5B.Controls.Add(this.Lbl5BXFeedPosi);
            this.Grp5B.Controls.Add(this.label10);
            this.Grp5B.Controls.Add(this.label17);
            this.Grp5B.Controls.Add(this.Lbl5BXMaxSpeedUnit);
            this.Grp5B.Controls.Add(this.Lbl5BXCommPosiUnit);
            this.Grp5B.Controls.Add(this.Lbl5BXFeedPosiUnit);
            this.Grp5B.Controls.Add(this.label26);
            this.Grp5B.Controls.Add(this.Lbl5BT1MaxSpeed);
            this.Grp5B.Controls.Add(this.Lbl5BT1FeedPosi);
            this.Grp5B.Controls.Add(this.Lbl5BT1CommPosi);
            this.Grp5B.Controls.Add(this.Lbl5BRMaxSpeed);
            this.Grp5B.Controls.Add(this.Lbl5BRFeedPosi);
            this.Grp5B.Controls.Add(this.Lbl5BRCommPosi);
            this.Grp5B.Controls.Add(this.Lbl5BZMaxSpeed);
            this.Grp5B.Controls.Add(this.Lbl5BZFeedPosi);
            this.Grp5B.Controls.Add(this.Lbl5BZCommPosi);
            this.Grp5B.Controls.Add(this.Lbl5BYMaxSpeed);
            this.Grp5B.Controls.Add(this.Lbl5BYFeedPosi);
            this.Grp5B.Controls.Add(this.Lbl5BYCommPosi);
            this.Grp5B.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grp5B.Location = new System.Drawing.Point(21, 17);
            this.Grp5B.Name = "Grp5B";
            this.Grp5B.Size = new System.Drawing.Size(973, 125);
            this.Grp5B.TabIndex = 75;
            this.Grp5B.TabStop = false;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.Color.Blue;
            this.label27.Location = new System.Drawing.Point(827, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 17);
            this.label27.TabIndex = 110;
            this.label27.Text = "T2 轴";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(553, 17);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(84, 17);
            this.label25.TabIndex = 108;
            this.label25.Text = "R  轴";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(416, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(84, 17);
            this.label24.TabIndex = 107;
            this.label24.Text = "Z  轴";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(279, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 17);
            this.label23.TabIndex = 106;
            this.label23.Text = "Y  轴";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl5BT2MaxSpeed
            // 
            this.Lbl5BT2MaxSpeed.BackColor = System.Drawing.Color.White;
            this.Lbl5BT2MaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl5BT2MaxSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BT2MaxSpeed.ForeColor = System.Drawing.Color.Blue;
            this.Lbl5BT2MaxSpeed.Location = new System.Drawing.Point(827, 92);
            this.Lbl5BT2MaxSpeed.Name = "Lbl5BT2MaxSpeed";
            this.Lbl5BT2MaxSpeed.Size = new System.Drawing.Size(84, 22);
            this.Lbl5BT2MaxSpeed.TabIndex = 104;
            this.Lbl5BT2MaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl5BT2FeedPosi
            // 
            this.Lbl5BT2FeedPosi.BackColor = System.Drawing.Color.White;
            this.Lbl5BT2FeedPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl5BT2FeedPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BT2FeedPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl5BT2FeedPosi.Location = new System.Drawing.Point(827, 64);
            this.Lbl5BT2FeedPosi.Name = "Lbl5BT2FeedPosi";
            this.Lbl5BT2FeedPosi.Size = new System.Drawing.Size(84, 22);
            this.Lbl5BT2FeedPosi.TabIndex = 105;
            this.Lbl5BT2FeedPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl5BT2CommPosi
            // 
            this.Lbl5BT2CommPosi.BackColor = System.Drawing.Color.White;
            this.Lbl5BT2CommPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl5BT2CommPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BT2CommPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl5BT2CommPosi.Location = new System.Drawing.Point(827, 38);
            this.Lbl5BT2CommPosi.Name = "Lbl5BT2CommPosi";
            this.Lbl5BT2CommPosi.Size = new System.Drawing.Size(84, 22);
            this.Lbl5BT2CommPosi.TabIndex = 103;
            this.Lbl5BT2CommPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl5BT2MaxSpeedUnit
            // 
            this.Lbl5BT2MaxSpeedUnit.AutoSize = true;
            this.Lbl5BT2MaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BT2MaxSpeedUnit.Location = new System.Drawing.Point(912, 94);
            this.Lbl5BT2MaxSpeedUnit.Name = "Lbl5BT2MaxSpeedUnit";
            this.Lbl5BT2MaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl5BT2MaxSpeedUnit.TabIndex = 102;
            this.Lbl5BT2MaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl5BT2FeedPosiUnit
            // 
            this.Lbl5BT2FeedPosiUnit.AutoSize = true;
            this.Lbl5BT2FeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BT2FeedPosiUnit.Location = new System.Drawing.Point(912, 66);
            this.Lbl5BT2FeedPosiUnit.Name = "Lbl5BT2FeedPosiUnit";
            this.Lbl5BT2FeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BT2FeedPosiUnit.TabIndex = 101;
            this.Lbl5BT2FeedPosiUnit.Text = "μm";
            // 
            // Lbl5BT2CommPosiUnit
            // 
            this.Lbl5BT2CommPosiUnit.AutoSize = true;
            this.Lbl5BT2CommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BT2CommPosiUnit.Location = new System.Drawing.Point(912, 40);
            this.Lbl5BT2CommPosiUnit.Name = "Lbl5BT2CommPosiUnit";
            this.Lbl5BT2CommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BT2CommPosiUnit.TabIndex = 100;
            this.Lbl5BT2CommPosiUnit.Text = "μm";
            // 
            // Lbl5BT1MaxSpeedUnit
            // 
            this.Lbl5BT1MaxSpeedUnit.AutoSize = true;
            this.Lbl5BT1MaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BT1MaxSpeedUnit.Location = new System.Drawing.Point(775, 92);
            this.Lbl5BT1MaxSpeedUnit.Name = "Lbl5BT1MaxSpeedUnit";
            this.Lbl5BT1MaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl5BT1MaxSpeedUnit.TabIndex = 96;
            this.Lbl5BT1MaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl5BT1FeedPosiUnit
            // 
            this.Lbl5BT1FeedPosiUnit.AutoSize = true;
            this.Lbl5BT1FeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BT1FeedPosiUnit.Location = new System.Drawing.Point(775, 66);
            this.Lbl5BT1FeedPosiUnit.Name = "Lbl5BT1FeedPosiUnit";
            this.Lbl5BT1FeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BT1FeedPosiUnit.TabIndex = 95;
            this.Lbl5BT1FeedPosiUnit.Text = "μm";
            // 
            // Lbl5BT1CommPosiUnit
            // 
            this.Lbl5BT1CommPosiUnit.AutoSize = true;
            this.Lbl5BT1CommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BT1CommPosiUnit.Location = new System.Drawing.Point(775, 40);
            this.Lbl5BT1CommPosiUnit.Name = "Lbl5BT1CommPosiUnit";
            this.Lbl5BT1CommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BT1CommPosiUnit.TabIndex = 94;
            this.Lbl5BT1CommPosiUnit.Text = "μm";
            // 
            // Lbl5BRMaxSpeedUnit
            // 
            this.Lbl5BRMaxSpeedUnit.AutoSize = true;
            this.Lbl5BRMaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BRMaxSpeedUnit.Location = new System.Drawing.Point(638, 92);
            this.Lbl5BRMaxSpeedUnit.Name = "Lbl5BRMaxSpeedUnit";
            this.Lbl5BRMaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl5BRMaxSpeedUnit.TabIndex = 90;
            this.Lbl5BRMaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl5BRFeedPosiUnit
            // 
            this.Lbl5BRFeedPosiUnit.AutoSize = true;
            this.Lbl5BRFeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BRFeedPosiUnit.Location = new System.Drawing.Point(638, 66);
            this.Lbl5BRFeedPosiUnit.Name = "Lbl5BRFeedPosiUnit";
            this.Lbl5BRFeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BRFeedPosiUnit.TabIndex = 89;
            this.Lbl5BRFeedPosiUnit.Text = "μm";
            // 
            // Lbl5BRCommPosiUnit
            // 
            this.Lbl5BRCommPosiUnit.AutoSize = true;
            this.Lbl5BRCommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BRCommPosiUnit.Location = new System.Drawing.Point(638, 40);
            this.Lbl5BRCommPosiUnit.Name = "Lbl5BRCommPosiUnit";
            this.Lbl5BRCommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BRCommPosiUnit.TabIndex = 88;
            this.Lbl5BRCommPosiUnit.Text = "μm";
            // 
            // Lbl5BZMaxSpeedUnit
            // 
            this.Lbl5BZMaxSpeedUnit.AutoSize = true;
            this.Lbl5BZMaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BZMaxSpeedUnit.Location = new System.Drawing.Point(501, 92);
            this.Lbl5BZMaxSpeedUnit.Name = "Lbl5BZMaxSpeedUnit";
            this.Lbl5BZMaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl5BZMaxSpeedUnit.TabIndex = 84;
            this.Lbl5BZMaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl5BZFeedPosiUnit
            // 
            this.Lbl5BZFeedPosiUnit.AutoSize = true;
            this.Lbl5BZFeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BZFeedPosiUnit.Location = new System.Drawing.Point(501, 66);
            this.Lbl5BZFeedPosiUnit.Name = "Lbl5BZFeedPosiUnit";
            this.Lbl5BZFeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BZFeedPosiUnit.TabIndex = 83;
            this.Lbl5BZFeedPosiUnit.Text = "μm";
            // 
            // Lbl5BZCommPosiUnit
            // 
            this.Lbl5BZCommPosiUnit.AutoSize = true;
            this.Lbl5BZCommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BZCommPosiUnit.Location = new System.Drawing.Point(501, 40);
            this.Lbl5BZCommPosiUnit.Name = "Lbl5BZCommPosiUnit";
            this.Lbl5BZCommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BZCommPosiUnit.TabIndex = 82;
            this.Lbl5BZCommPosiUnit.Text = "μm";
            // 
            // Lbl5BYMaxSpeedUnit
            // 
            this.Lbl5BYMaxSpeedUnit.AutoSize = true;
            this.Lbl5BYMaxSpeedUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BYMaxSpeedUnit.Location = new System.Drawing.Point(364, 92);
            this.Lbl5BYMaxSpeedUnit.Name = "Lbl5BYMaxSpeedUnit";
            this.Lbl5BYMaxSpeedUnit.Size = new System.Drawing.Size(38, 17);
            this.Lbl5BYMaxSpeedUnit.TabIndex = 78;
            this.Lbl5BYMaxSpeedUnit.Text = "μm/s";
            // 
            // Lbl5BYFeedPosiUnit
            // 
            this.Lbl5BYFeedPosiUnit.AutoSize = true;
            this.Lbl5BYFeedPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BYFeedPosiUnit.Location = new System.Drawing.Point(364, 66);
            this.Lbl5BYFeedPosiUnit.Name = "Lbl5BYFeedPosiUnit";
            this.Lbl5BYFeedPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BYFeedPosiUnit.TabIndex = 77;
            this.Lbl5BYFeedPosiUnit.Text = "μm";
            // 
            // Lbl5BYCommPosiUnit
            // 
            this.Lbl5BYCommPosiUnit.AutoSize = true;
            this.Lbl5BYCommPosiUnit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BYCommPosiUnit.Location = new System.Drawing.Point(364, 40);
            this.Lbl5BYCommPosiUnit.Name = "Lbl5BYCommPosiUnit";
            this.Lbl5BYCommPosiUnit.Size = new System.Drawing.Size(27, 17);
            this.Lbl5BYCommPosiUnit.TabIndex = 76;
            this.Lbl5BYCommPosiUnit.Text = "μm";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(142, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 17);
            this.label22.TabIndex = 75;
            this.label22.Text = "X  轴";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl5BXCommPosi
            // 
            this.Lbl5BXCommPosi.BackColor = System.Drawing.Color.White;
            this.Lbl5BXCommPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl5BXCommPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BXCommPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl5BXCommPosi.Location = new System.Drawing.Point(142, 38);
            this.Lbl5BXCommPosi.Name = "Lbl5BXCommPosi";
            this.Lbl5BXCommPosi.Size = new System.Drawing.Size(84, 22);
            this.Lbl5BXCommPosi.TabIndex = 69;
            this.Lbl5BXCommPosi.Text = "0.0000";
            this.Lbl5BXCommPosi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl5BXMaxSpeed
            // 
            this.Lbl5BXMaxSpeed.BackColor = System.Drawing.Color.White;
            this.Lbl5BXMaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl5BXMaxSpeed.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BXMaxSpeed.ForeColor = System.Drawing.Color.Blue;
            this.Lbl5BXMaxSpeed.Location = new System.Drawing.Point(142, 90);
            this.Lbl5BXMaxSpeed.Name = "Lbl5BXMaxSpeed";
            this.Lbl5BXMaxSpeed.Size = new System.Drawing.Size(84, 22);
            this.Lbl5BXMaxSpeed.TabIndex = 73;
            this.Lbl5BXMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(15, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 22);
            this.label9.TabIndex = 66;
            this.label9.Text = "命   令   位   置";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl5BXFeedPosi
            // 
            this.Lbl5BXFeedPosi.BackColor = System.Drawing.Color.White;
            this.Lbl5BXFeedPosi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lbl5BXFeedPosi.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbl5BXFeedPosi.ForeColor = System.Drawing.Color.Blue;
            this.Lbl5BXFeedPosi.Location = new System.Drawing.Point(142, 64);
            this.Lbl5BXFeedPosi.Name = "Lbl5BXFeedPosi";
            this.Lbl5BXFeedPosi.Size = new System.Drawing.Size(84, 22);
            this.Lbl5BXFeedPosi.TabIndex = 74;            
        }
    }
}
