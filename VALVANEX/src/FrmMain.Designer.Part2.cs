/*
 * Sets position, size, font, text and handlers for the main form's jog panel and auto-run group.
 */
using SC3Us;
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VALVANEX
{
	public partial class FrmMain : Form
	{
		private void InitializeComponentPart2()
		{
			this.Lbl5BYFeedPosiUnitManu.TabIndex = 100;
			this.Lbl5BYFeedPosiUnitManu.Text = "μm";
			this.Lbl5BYCommPosiUnitManu.AutoSize = true;
			this.Lbl5BYCommPosiUnitManu.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Lbl5BYCommPosiUnitManu.Location = new Point(389, 49);
			this.Lbl5BYCommPosiUnitManu.Name = "Lbl5BYCommPosiUnitManu";
			this.Lbl5BYCommPosiUnitManu.Size = new Size(27, 17);
			this.Lbl5BYCommPosiUnitManu.TabIndex = 98;
			this.Lbl5BYCommPosiUnitManu.Text = "μm";
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(12, 180);
			this.label3.Name = "label3";
			this.label3.Size = new Size(981, 19);
			this.label3.TabIndex = 97;
			this.label3.Text = "------------------------------------------------------------------------------------------------------------------------------------------------------------------";
			this.Lbl5BXFeedPosiUnitManu.AutoSize = true;
			this.Lbl5BXFeedPosiUnitManu.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Lbl5BXFeedPosiUnitManu.Location = new Point(250, 85);
			this.Lbl5BXFeedPosiUnitManu.Name = "Lbl5BXFeedPosiUnitManu";
			this.Lbl5BXFeedPosiUnitManu.Size = new Size(27, 17);
			this.Lbl5BXFeedPosiUnitManu.TabIndex = 86;
			this.Lbl5BXFeedPosiUnitManu.Text = "μm";
			this.label53.BackColor = Color.FromArgb(251, 251, 251);
			this.label53.Font = new Font("微软雅黑", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.label53.Location = new Point(16, 79);
			this.label53.Name = "label53";
			this.label53.Size = new Size(126, 28);
			this.label53.TabIndex = 87;
			this.label53.Text = "反  馈  位  置";
			this.label53.TextAlign = ContentAlignment.MiddleCenter;
			this.Lbl5BXCommPosiUnitManu.AutoSize = true;
			this.Lbl5BXCommPosiUnitManu.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.Lbl5BXCommPosiUnitManu.Location = new Point(250, 49);
			this.Lbl5BXCommPosiUnitManu.Name = "Lbl5BXCommPosiUnitManu";
			this.Lbl5BXCommPosiUnitManu.Size = new Size(27, 17);
			this.Lbl5BXCommPosiUnitManu.TabIndex = 74;
			this.Lbl5BXCommPosiUnitManu.Text = "μm";
			this.label52.BackColor = Color.FromArgb(251, 251, 251);
			this.label52.Font = new Font("微软雅黑", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.label52.Location = new Point(16, 43);
			this.label52.Name = "label52";
			this.label52.Size = new Size(126, 28);
			this.label52.TabIndex = 75;
			this.label52.Text = "命  令  位  置";
			this.label52.TextAlign = ContentAlignment.MiddleCenter;
			this.groupBox2.BackColor = Color.FromArgb(251, 251, 251);
			this.groupBox2.Controls.Add(this.BtnFixAdd);
			this.groupBox2.Controls.Add(this.ChkMoveTogether);
			this.groupBox2.Controls.Add(this.BtnLimitReturnZero);
			this.groupBox2.Controls.Add(this.LblInStatus);
			this.groupBox2.Controls.Add(this.BtnGratingReturnZero);
			this.groupBox2.Controls.Add(this.BtnInput);
			this.groupBox2.Controls.Add(this.LblT2RunToValueUnit);
			this.groupBox2.Controls.Add(this.BtnOutputLow);
			this.groupBox2.Controls.Add(this.NudT2RunToValue);
			this.groupBox2.Controls.Add(this.BtnOutputHigh);
			this.groupBox2.Controls.Add(this.BtnStop);
			this.groupBox2.Controls.Add(this.LblT1RunToValueUnit);
			this.groupBox2.Controls.Add(this.NudT1RunToValue);
			this.groupBox2.Controls.Add(this.LblRRunToValueUnit);
			this.groupBox2.Controls.Add(this.NudRRunToValue);
			this.groupBox2.Controls.Add(this.BtnFreeDecrease);
			this.groupBox2.Controls.Add(this.LblZRunToValueUnit);
			this.groupBox2.Controls.Add(this.BtnFreeIncrease);
			this.groupBox2.Controls.Add(this.NudZRunToValue);
			this.groupBox2.Controls.Add(this.LblYRunToValueUnit);
			this.groupBox2.Controls.Add(this.NudYRunToValue);
			this.groupBox2.Controls.Add(this.NudT2AddOrSubValue);
			this.groupBox2.Controls.Add(this.LblT2FixValueUnit);
			this.groupBox2.Controls.Add(this.NudT1AddOrSubValue);
			this.groupBox2.Controls.Add(this.LblT1FixValueUnit);
			this.groupBox2.Controls.Add(this.NudRAddOrSubValue);
			this.groupBox2.Controls.Add(this.LblRFixValueUnit);
			this.groupBox2.Controls.Add(this.NudZAddOrSubValue);
			this.groupBox2.Controls.Add(this.LblZFixValueUnit);
			this.groupBox2.Controls.Add(this.NudYAddOrSubValue);
			this.groupBox2.Controls.Add(this.LblYFixValueUnit);
			this.groupBox2.Controls.Add(this.ChkXAxis);
			this.groupBox2.Controls.Add(this.ChkT2Axis);
			this.groupBox2.Controls.Add(this.ChkT1Axis);
			this.groupBox2.Controls.Add(this.ChkRAxis);
			this.groupBox2.Controls.Add(this.ChkZAxis);
			this.groupBox2.Controls.Add(this.ChkYAxis);
			this.groupBox2.Controls.Add(this.NudXAddOrSubValue);
			this.groupBox2.Controls.Add(this.LblXFixValueUnit);
			this.groupBox2.Controls.Add(this.BtnFixSub);
			this.groupBox2.Controls.Add(this.BtnRun);
			this.groupBox2.Controls.Add(this.LblXRunToValueUnit);
			this.groupBox2.Controls.Add(this.NudXRunToValue);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label34);
			this.groupBox2.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.groupBox2.Location = new Point(14, 199);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(976, 228);
			this.groupBox2.TabIndex = 20;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "移动轴";
			this.BtnFixAdd.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnFixAdd.Location = new Point(809, 72);
			this.BtnFixAdd.Name = "BtnFixAdd";
			this.BtnFixAdd.Size = new Size(150, 37);
			this.BtnFixAdd.TabIndex = 13;
			this.BtnFixAdd.Text = "定值增加";
			this.BtnFixAdd.UseVisualStyleBackColor = true;
			this.BtnFixAdd.Click += new EventHandler(this.BtnFixAdd_Click);
			this.ChkMoveTogether.Font = new Font("微软雅黑", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.ChkMoveTogether.Location = new Point(809, 32);
			this.ChkMoveTogether.Name = "ChkMoveTogether";
			this.ChkMoveTogether.Size = new Size(164, 24);
			this.ChkMoveTogether.TabIndex = 134;
			this.ChkMoveTogether.Text = "同    动    模    式";
			this.ChkMoveTogether.UseVisualStyleBackColor = true;
			this.ChkMoveTogether.CheckedChanged += new EventHandler(this.ChkMoveTogether_CheckedChanged);
			this.BtnLimitReturnZero.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnLimitReturnZero.Location = new Point(465, 171);
			this.BtnLimitReturnZero.Name = "BtnLimitReturnZero";
			this.BtnLimitReturnZero.Size = new Size(129, 37);
			this.BtnLimitReturnZero.TabIndex = 18;
			this.BtnLimitReturnZero.Text = "限位归零";
			this.BtnLimitReturnZero.UseVisualStyleBackColor = true;
			this.BtnLimitReturnZero.Click += new EventHandler(this.BtnLimitReturnZero_Click);
			this.LblInStatus.AutoSize = true;
			this.LblInStatus.Location = new Point(116, 197);
			this.LblInStatus.Name = "LblInStatus";
			this.LblInStatus.Size = new Size(41, 19);
			this.LblInStatus.TabIndex = 87;
			this.LblInStatus.Text = "        ";
			this.LblInStatus.Visible = false;
			this.BtnGratingReturnZero.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnGratingReturnZero.Location = new Point(600, 171);
			this.BtnGratingReturnZero.Name = "BtnGratingReturnZero";
			this.BtnGratingReturnZero.Size = new Size(180, 37);
			this.BtnGratingReturnZero.TabIndex = 10;
			this.BtnGratingReturnZero.Text = "光栅尺归零";
			this.BtnGratingReturnZero.UseVisualStyleBackColor = true;
			this.BtnGratingReturnZero.Click += new EventHandler(this.BtnGratingReturnZero_Click);
			this.BtnInput.Location = new Point(78, 156);
			this.BtnInput.Name = "BtnInput";
			this.BtnInput.Size = new Size(37, 66);
			this.BtnInput.TabIndex = 86;
			this.BtnInput.Text = "输入采集";
			this.BtnInput.UseVisualStyleBackColor = true;
			this.BtnInput.Visible = false;
			this.BtnInput.Click += new EventHandler(this.BtnInput_Click);
			this.LblT2RunToValueUnit.AutoSize = true;
			this.LblT2RunToValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblT2RunToValueUnit.ForeColor = Color.Black;
			this.LblT2RunToValueUnit.Location = new Point(783, 131);
			this.LblT2RunToValueUnit.Name = "LblT2RunToValueUnit";
			this.LblT2RunToValueUnit.Size = new Size(15, 19);
			this.LblT2RunToValueUnit.TabIndex = 123;
			this.LblT2RunToValueUnit.Text = "s";
			this.BtnOutputLow.Location = new Point(42, 156);
			this.BtnOutputLow.Name = "BtnOutputLow";
			this.BtnOutputLow.Size = new Size(37, 66);
			this.BtnOutputLow.TabIndex = 85;
			this.BtnOutputLow.Text = "输出低";
			this.BtnOutputLow.UseVisualStyleBackColor = true;
			this.BtnOutputLow.Visible = false;
			this.BtnOutputLow.Click += new EventHandler(this.BtnOutputLow_Click);
			this.NudT2RunToValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudT2RunToValue.ForeColor = Color.Black;
			this.NudT2RunToValue.Location = new Point(703, 129);
			this.NudT2RunToValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudT2RunToValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudT2RunToValue.Name = "NudT2RunToValue";
			this.NudT2RunToValue.Size = new Size(77, 25);
			this.NudT2RunToValue.TabIndex = 122;
			this.BtnOutputHigh.Location = new Point(6, 156);
			this.BtnOutputHigh.Name = "BtnOutputHigh";
			this.BtnOutputHigh.Size = new Size(37, 66);
			this.BtnOutputHigh.TabIndex = 84;
			this.BtnOutputHigh.Text = "输出高";
			this.BtnOutputHigh.UseVisualStyleBackColor = true;
			this.BtnOutputHigh.Visible = false;
			this.BtnOutputHigh.Click += new EventHandler(this.BtnOutputHigh_Click);
			this.BtnStop.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnStop.Location = new Point(809, 171);
			this.BtnStop.Name = "BtnStop";
			this.BtnStop.Size = new Size(150, 37);
			this.BtnStop.TabIndex = 4;
			this.BtnStop.Text = "停   止";
			this.BtnStop.UseVisualStyleBackColor = true;
			this.BtnStop.Click += new EventHandler(this.BtnStop_Click);
			this.LblT1RunToValueUnit.AutoSize = true;
			this.LblT1RunToValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblT1RunToValueUnit.ForeColor = Color.Black;
			this.LblT1RunToValueUnit.Location = new Point(678, 131);
			this.LblT1RunToValueUnit.Name = "LblT1RunToValueUnit";
			this.LblT1RunToValueUnit.Size = new Size(15, 19);
			this.LblT1RunToValueUnit.TabIndex = 121;
			this.LblT1RunToValueUnit.Text = "s";
			this.NudT1RunToValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudT1RunToValue.ForeColor = Color.Black;
			this.NudT1RunToValue.Location = new Point(598, 129);
			this.NudT1RunToValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudT1RunToValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudT1RunToValue.Name = "NudT1RunToValue";
			this.NudT1RunToValue.Size = new Size(77, 25);
			this.NudT1RunToValue.TabIndex = 120;
			this.LblRRunToValueUnit.AutoSize = true;
			this.LblRRunToValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblRRunToValueUnit.ForeColor = Color.Black;
			this.LblRRunToValueUnit.Location = new Point(572, 131);
			this.LblRRunToValueUnit.Name = "LblRRunToValueUnit";
			this.LblRRunToValueUnit.Size = new Size(15, 19);
			this.LblRRunToValueUnit.TabIndex = 119;
			this.LblRRunToValueUnit.Text = "s";
			this.NudRRunToValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudRRunToValue.ForeColor = Color.Black;
			this.NudRRunToValue.Location = new Point(492, 129);
			this.NudRRunToValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudRRunToValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudRRunToValue.Name = "NudRRunToValue";
			this.NudRRunToValue.Size = new Size(77, 25);
			this.NudRRunToValue.TabIndex = 118;
			this.BtnFreeDecrease.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnFreeDecrease.Location = new Point(174, 171);
			this.BtnFreeDecrease.Name = "BtnFreeDecrease";
			this.BtnFreeDecrease.Size = new Size(129, 37);
			this.BtnFreeDecrease.TabIndex = 17;
			this.BtnFreeDecrease.Text = "自 由 减 少";
			this.BtnFreeDecrease.UseVisualStyleBackColor = true;
			this.BtnFreeDecrease.Click += new EventHandler(this.BtnFreeDecrease_Click);
			this.LblZRunToValueUnit.AutoSize = true;
			this.LblZRunToValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblZRunToValueUnit.ForeColor = Color.Black;
			this.LblZRunToValueUnit.Location = new Point(466, 131);
			this.LblZRunToValueUnit.Name = "LblZRunToValueUnit";
			this.LblZRunToValueUnit.Size = new Size(15, 19);
			this.LblZRunToValueUnit.TabIndex = 117;
			this.LblZRunToValueUnit.Text = "s";
			this.BtnFreeIncrease.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnFreeIncrease.Location = new Point(309, 171);
			this.BtnFreeIncrease.Name = "BtnFreeIncrease";
			this.BtnFreeIncrease.Size = new Size(129, 37);
			this.BtnFreeIncrease.TabIndex = 16;
			this.BtnFreeIncrease.Text = "自 由 增 加";
			this.BtnFreeIncrease.UseVisualStyleBackColor = true;
			this.BtnFreeIncrease.Click += new EventHandler(this.BtnFreeIncrease_Click);
			this.NudZRunToValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudZRunToValue.ForeColor = Color.Black;
			this.NudZRunToValue.Location = new Point(386, 129);
			this.NudZRunToValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudZRunToValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudZRunToValue.Name = "NudZRunToValue";
			this.NudZRunToValue.Size = new Size(77, 25);
			this.NudZRunToValue.TabIndex = 116;
			this.LblYRunToValueUnit.AutoSize = true;
			this.LblYRunToValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblYRunToValueUnit.ForeColor = Color.Black;
			this.LblYRunToValueUnit.Location = new Point(360, 131);
			this.LblYRunToValueUnit.Name = "LblYRunToValueUnit";
			this.LblYRunToValueUnit.Size = new Size(15, 19);
			this.LblYRunToValueUnit.TabIndex = 115;
			this.LblYRunToValueUnit.Text = "s";
			this.NudYRunToValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudYRunToValue.ForeColor = Color.Black;
			this.NudYRunToValue.Location = new Point(280, 129);
			this.NudYRunToValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudYRunToValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudYRunToValue.Name = "NudYRunToValue";
			this.NudYRunToValue.Size = new Size(77, 25);
			this.NudYRunToValue.TabIndex = 114;
			this.NudT2AddOrSubValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudT2AddOrSubValue.ForeColor = Color.Black;
			this.NudT2AddOrSubValue.Location = new Point(703, 80);
			this.NudT2AddOrSubValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudT2AddOrSubValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudT2AddOrSubValue.Name = "NudT2AddOrSubValue";
			this.NudT2AddOrSubValue.Size = new Size(77, 25);
			this.NudT2AddOrSubValue.TabIndex = 112;
			this.LblT2FixValueUnit.AutoSize = true;
			this.LblT2FixValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblT2FixValueUnit.ForeColor = Color.Black;
			this.LblT2FixValueUnit.Location = new Point(783, 83);
			this.LblT2FixValueUnit.Name = "LblT2FixValueUnit";
			this.LblT2FixValueUnit.Size = new Size(15, 19);
			this.LblT2FixValueUnit.TabIndex = 113;
			this.LblT2FixValueUnit.Text = "s";
			this.NudT1AddOrSubValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudT1AddOrSubValue.ForeColor = Color.Black;
			this.NudT1AddOrSubValue.Location = new Point(598, 80);
			this.NudT1AddOrSubValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudT1AddOrSubValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudT1AddOrSubValue.Name = "NudT1AddOrSubValue";
			this.NudT1AddOrSubValue.Size = new Size(77, 25);
			this.NudT1AddOrSubValue.TabIndex = 110;
			this.LblT1FixValueUnit.AutoSize = true;
			this.LblT1FixValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblT1FixValueUnit.ForeColor = Color.Black;
			this.LblT1FixValueUnit.Location = new Point(678, 83);
			this.LblT1FixValueUnit.Name = "LblT1FixValueUnit";
			this.LblT1FixValueUnit.Size = new Size(15, 19);
			this.LblT1FixValueUnit.TabIndex = 111;
			this.LblT1FixValueUnit.Text = "s";
			this.NudRAddOrSubValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudRAddOrSubValue.ForeColor = Color.Black;
			this.NudRAddOrSubValue.Location = new Point(492, 80);
			this.NudRAddOrSubValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudRAddOrSubValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudRAddOrSubValue.Name = "NudRAddOrSubValue";
			this.NudRAddOrSubValue.Size = new Size(77, 25);
			this.NudRAddOrSubValue.TabIndex = 108;
			this.LblRFixValueUnit.AutoSize = true;
			this.LblRFixValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblRFixValueUnit.ForeColor = Color.Black;
			this.LblRFixValueUnit.Location = new Point(572, 83);
			this.LblRFixValueUnit.Name = "LblRFixValueUnit";
			this.LblRFixValueUnit.Size = new Size(15, 19);
			this.LblRFixValueUnit.TabIndex = 109;
			this.LblRFixValueUnit.Text = "s";
			this.NudZAddOrSubValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudZAddOrSubValue.ForeColor = Color.Black;
			this.NudZAddOrSubValue.Location = new Point(386, 80);
			this.NudZAddOrSubValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudZAddOrSubValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudZAddOrSubValue.Name = "NudZAddOrSubValue";
			this.NudZAddOrSubValue.Size = new Size(77, 25);
			this.NudZAddOrSubValue.TabIndex = 106;
			this.LblZFixValueUnit.AutoSize = true;
			this.LblZFixValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblZFixValueUnit.ForeColor = Color.Black;
			this.LblZFixValueUnit.Location = new Point(466, 83);
			this.LblZFixValueUnit.Name = "LblZFixValueUnit";
			this.LblZFixValueUnit.Size = new Size(15, 19);
			this.LblZFixValueUnit.TabIndex = 107;
			this.LblZFixValueUnit.Text = "s";
			this.NudYAddOrSubValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudYAddOrSubValue.ForeColor = Color.Black;
			this.NudYAddOrSubValue.Location = new Point(280, 80);
			this.NudYAddOrSubValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudYAddOrSubValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudYAddOrSubValue.Name = "NudYAddOrSubValue";
			this.NudYAddOrSubValue.Size = new Size(77, 25);
			this.NudYAddOrSubValue.TabIndex = 104;
			this.LblYFixValueUnit.AutoSize = true;
			this.LblYFixValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblYFixValueUnit.ForeColor = Color.Black;
			this.LblYFixValueUnit.Location = new Point(360, 83);
			this.LblYFixValueUnit.Name = "LblYFixValueUnit";
			this.LblYFixValueUnit.Size = new Size(15, 19);
			this.LblYFixValueUnit.TabIndex = 105;
			this.LblYFixValueUnit.Text = "s";
			this.ChkXAxis.Checked = true;
			this.ChkXAxis.CheckState = CheckState.Checked;
			this.ChkXAxis.Font = new Font("微软雅黑", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.ChkXAxis.Location = new Point(174, 32);
			this.ChkXAxis.Name = "ChkXAxis";
			this.ChkXAxis.Size = new Size(77, 24);
			this.ChkXAxis.TabIndex = 98;
			this.ChkXAxis.Text = "X  轴";
			this.ChkXAxis.TextAlign = ContentAlignment.MiddleCenter;
			this.ChkXAxis.UseVisualStyleBackColor = true;
			this.ChkXAxis.CheckedChanged += new EventHandler(this.ChkXAxis_CheckedChanged);
			this.ChkT2Axis.Font = new Font("微软雅黑", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.ChkT2Axis.Location = new Point(703, 32);
			this.ChkT2Axis.Name = "ChkT2Axis";
			this.ChkT2Axis.Size = new Size(77, 24);
			this.ChkT2Axis.TabIndex = 103;
			this.ChkT2Axis.Text = "T2  轴";
			this.ChkT2Axis.TextAlign = ContentAlignment.MiddleCenter;
			this.ChkT2Axis.UseVisualStyleBackColor = true;
			this.ChkT2Axis.CheckedChanged += new EventHandler(this.ChkT2Axis_CheckedChanged);
			this.ChkT1Axis.Font = new Font("微软雅黑", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.ChkT1Axis.Location = new Point(598, 32);
			this.ChkT1Axis.Name = "ChkT1Axis";
			this.ChkT1Axis.Size = new Size(77, 24);
			this.ChkT1Axis.TabIndex = 102;
			this.ChkT1Axis.Text = "T1  轴";
			this.ChkT1Axis.TextAlign = ContentAlignment.MiddleCenter;
			this.ChkT1Axis.UseVisualStyleBackColor = true;
			this.ChkT1Axis.CheckedChanged += new EventHandler(this.ChkT1Axis_CheckedChanged);
			this.ChkRAxis.Font = new Font("微软雅黑", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.ChkRAxis.Location = new Point(492, 32);
			this.ChkRAxis.Name = "ChkRAxis";
			this.ChkRAxis.Size = new Size(77, 24);
			this.ChkRAxis.TabIndex = 101;
			this.ChkRAxis.Text = "R  轴";
			this.ChkRAxis.TextAlign = ContentAlignment.MiddleCenter;
			this.ChkRAxis.UseVisualStyleBackColor = true;
			this.ChkRAxis.CheckedChanged += new EventHandler(this.ChkRAxis_CheckedChanged);
			this.ChkZAxis.Font = new Font("微软雅黑", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.ChkZAxis.Location = new Point(386, 32);
			this.ChkZAxis.Name = "ChkZAxis";
			this.ChkZAxis.Size = new Size(77, 24);
			this.ChkZAxis.TabIndex = 100;
			this.ChkZAxis.Text = "Z  轴";
			this.ChkZAxis.TextAlign = ContentAlignment.MiddleCenter;
			this.ChkZAxis.UseVisualStyleBackColor = true;
			this.ChkZAxis.CheckedChanged += new EventHandler(this.ChkZAxis_CheckedChanged);
			this.ChkYAxis.Font = new Font("微软雅黑", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.ChkYAxis.Location = new Point(280, 32);
			this.ChkYAxis.Name = "ChkYAxis";
			this.ChkYAxis.Size = new Size(77, 24);
			this.ChkYAxis.TabIndex = 99;
			this.ChkYAxis.Text = "Y  轴";
			this.ChkYAxis.TextAlign = ContentAlignment.MiddleCenter;
			this.ChkYAxis.UseVisualStyleBackColor = true;
			this.ChkYAxis.CheckedChanged += new EventHandler(this.ChkYAxis_CheckedChanged);
			this.NudXAddOrSubValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudXAddOrSubValue.ForeColor = Color.Black;
			this.NudXAddOrSubValue.Location = new Point(174, 80);
			this.NudXAddOrSubValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudXAddOrSubValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudXAddOrSubValue.Name = "NudXAddOrSubValue";
			this.NudXAddOrSubValue.Size = new Size(77, 25);
			this.NudXAddOrSubValue.TabIndex = 11;
			this.LblXFixValueUnit.AutoSize = true;
			this.LblXFixValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblXFixValueUnit.ForeColor = Color.Black;
			this.LblXFixValueUnit.Location = new Point(254, 83);
			this.LblXFixValueUnit.Name = "LblXFixValueUnit";
			this.LblXFixValueUnit.Size = new Size(15, 19);
			this.LblXFixValueUnit.TabIndex = 12;
			this.LblXFixValueUnit.Text = "s";
			this.BtnFixSub.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnFixSub.Location = new Point(16, 73);
			this.BtnFixSub.Name = "BtnFixSub";
			this.BtnFixSub.Size = new Size(150, 37);
			this.BtnFixSub.TabIndex = 14;
			this.BtnFixSub.Text = "定值减少";
			this.BtnFixSub.UseVisualStyleBackColor = true;
			this.BtnFixSub.Click += new EventHandler(this.BtnFixSub_Click);
			this.BtnRun.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnRun.Location = new Point(809, 121);
			this.BtnRun.Name = "BtnRun";
			this.BtnRun.Size = new Size(150, 37);
			this.BtnRun.TabIndex = 0;
			this.BtnRun.Text = "运  行";
			this.BtnRun.UseVisualStyleBackColor = true;
			this.BtnRun.Click += new EventHandler(this.BtnRun_Click);
			this.LblXRunToValueUnit.AutoSize = true;
			this.LblXRunToValueUnit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblXRunToValueUnit.ForeColor = Color.Black;
			this.LblXRunToValueUnit.Location = new Point(254, 131);
			this.LblXRunToValueUnit.Name = "LblXRunToValueUnit";
			this.LblXRunToValueUnit.Size = new Size(15, 19);
			this.LblXRunToValueUnit.TabIndex = 9;
			this.LblXRunToValueUnit.Text = "s";
			this.NudXRunToValue.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.NudXRunToValue.ForeColor = Color.Black;
			this.NudXRunToValue.Location = new Point(174, 129);
			this.NudXRunToValue.Maximum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				0
			});
			this.NudXRunToValue.Minimum = new decimal(new int[]
			{
				-727379968,
				232,
				0,
				-2147483648
			});
			this.NudXRunToValue.Name = "NudXRunToValue";
			this.NudXRunToValue.Size = new Size(77, 25);
			this.NudXRunToValue.TabIndex = 1;
			this.label7.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label7.Location = new Point(16, 128);
			this.label7.Name = "label7";
			this.label7.Size = new Size(150, 25);
			this.label7.TabIndex = 0;
			this.label7.Text = "目 标 位 置";
			this.label7.TextAlign = ContentAlignment.MiddleCenter;
			this.label34.AutoSize = true;
			this.label34.Location = new Point(116, 169);
			this.label34.Name = "label34";
			this.label34.Size = new Size(61, 19);
			this.label34.TabIndex = 89;
			this.label34.Text = "电平状态";
			this.label34.Visible = false;
			this.Lbl5BXCommPosiManu.BackColor = Color.FromArgb(251, 251, 251);
			this.Lbl5BXCommPosiManu.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.Lbl5BXCommPosiManu.ForeColor = Color.FromArgb(0, 192, 0);
			this.Lbl5BXCommPosiManu.Location = new Point(152, 44);
			this.Lbl5BXCommPosiManu.Name = "Lbl5BXCommPosiManu";
			this.Lbl5BXCommPosiManu.Size = new Size(93, 28);
			this.Lbl5BXCommPosiManu.TabIndex = 76;
			this.Lbl5BXCommPosiManu.Text = "000000000";
			this.Lbl5BXCommPosiManu.TextAlign = ContentAlignment.MiddleCenter;
			this.Lbl5BYCommPosiManu.BackColor = Color.FromArgb(251, 251, 251);
			this.Lbl5BYCommPosiManu.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.Lbl5BYCommPosiManu.ForeColor = Color.FromArgb(0, 192, 0);
			this.Lbl5BYCommPosiManu.Location = new Point(293, 44);
			this.Lbl5BYCommPosiManu.Name = "Lbl5BYCommPosiManu";
			this.Lbl5BYCommPosiManu.Size = new Size(93, 28);
			this.Lbl5BYCommPosiManu.TabIndex = 99;
			this.Lbl5BYCommPosiManu.Text = "000000000";
			this.Lbl5BYCommPosiManu.TextAlign = ContentAlignment.MiddleCenter;
			this.Lbl5BZCommPosiManu.BackColor = Color.FromArgb(251, 251, 251);
			this.Lbl5BZCommPosiManu.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.Lbl5BZCommPosiManu.ForeColor = Color.FromArgb(0, 192, 0);
			this.Lbl5BZCommPosiManu.Location = new Point(434, 44);
			this.Lbl5BZCommPosiManu.Name = "Lbl5BZCommPosiManu";
			this.Lbl5BZCommPosiManu.Size = new Size(93, 28);
			this.Lbl5BZCommPosiManu.TabIndex = 103;
			this.Lbl5BZCommPosiManu.Text = "000000000";
			this.Lbl5BZCommPosiManu.TextAlign = ContentAlignment.MiddleCenter;
			this.Lbl5BXFeedPosiManu.BackColor = Color.FromArgb(251, 251, 251);
			this.Lbl5BXFeedPosiManu.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.Lbl5BXFeedPosiManu.ForeColor = Color.FromArgb(0, 192, 0);
			this.Lbl5BXFeedPosiManu.Location = new Point(152, 80);
			this.Lbl5BXFeedPosiManu.Name = "Lbl5BXFeedPosiManu";
			this.Lbl5BXFeedPosiManu.Size = new Size(93, 28);
			this.Lbl5BXFeedPosiManu.TabIndex = 88;
			this.Lbl5BXFeedPosiManu.Text = "000000000";
			this.Lbl5BXFeedPosiManu.TextAlign = ContentAlignment.MiddleCenter;
			this.Lbl5BYFeedPosiManu.BackColor = Color.FromArgb(251, 251, 251);
			this.Lbl5BYFeedPosiManu.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.Lbl5BYFeedPosiManu.ForeColor = Color.FromArgb(0, 192, 0);
			this.Lbl5BYFeedPosiManu.Location = new Point(293, 80);
			this.Lbl5BYFeedPosiManu.Name = "Lbl5BYFeedPosiManu";
			this.Lbl5BYFeedPosiManu.Size = new Size(93, 28);
			this.Lbl5BYFeedPosiManu.TabIndex = 101;
			this.Lbl5BYFeedPosiManu.Text = "000000000";
			this.Lbl5BYFeedPosiManu.TextAlign = ContentAlignment.MiddleCenter;
			this.Lbl5BZFeedPosiManu.BackColor = Color.FromArgb(251, 251, 251);
			this.Lbl5BZFeedPosiManu.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.Lbl5BZFeedPosiManu.ForeColor = Color.FromArgb(0, 192, 0);
			this.Lbl5BZFeedPosiManu.Location = new Point(434, 80);
			this.Lbl5BZFeedPosiManu.Name = "Lbl5BZFeedPosiManu";
			this.Lbl5BZFeedPosiManu.Size = new Size(93, 28);
			this.Lbl5BZFeedPosiManu.TabIndex = 105;
			this.Lbl5BZFeedPosiManu.Text = "000000000";
			this.Lbl5BZFeedPosiManu.TextAlign = ContentAlignment.MiddleCenter;
			this.Lbl5BT1CommPosiManu.BackColor = Color.FromArgb(251, 251, 251);
			this.Lbl5BT1CommPosiManu.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.Lbl5BT1CommPosiManu.ForeColor = Color.FromArgb(0, 192, 0);
			this.Lbl5BT1CommPosiManu.Location = new Point(716, 44);
			this.Lbl5BT1CommPosiManu.Name = "Lbl5BT1CommPosiManu";
			this.Lbl5BT1CommPosiManu.Size = new Size(93, 28);
			this.Lbl5BT1CommPosiManu.TabIndex = 111;
			this.Lbl5BT1CommPosiManu.Text = "000000000";
			this.Lbl5BT1CommPosiManu.TextAlign = ContentAlignment.MiddleCenter;
			this.Lbl5BT1FeedPosiManu.BackColor = Color.FromArgb(251, 251, 251);
			this.Lbl5BT1FeedPosiManu.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			this.Lbl5BT1FeedPosiManu.ForeColor = Color.FromArgb(0, 192, 0);
			this.Lbl5BT1FeedPosiManu.Location = new Point(716, 80);
			this.Lbl5BT1FeedPosiManu.Name = "Lbl5BT1FeedPosiManu";
			this.Lbl5BT1FeedPosiManu.Size = new Size(93, 28);
			this.Lbl5BT1FeedPosiManu.TabIndex = 113;
			this.Lbl5BT1FeedPosiManu.Text = "000000000";
			this.Lbl5BT1FeedPosiManu.TextAlign = ContentAlignment.MiddleCenter;
			this.groupBox3.BackColor = Color.FromArgb(251, 251, 251);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.LblCurrTime);
			this.groupBox3.Controls.Add(this.LblCurrStep);
			this.groupBox3.Controls.Add(this.LblCurrCycle);
			this.groupBox3.Controls.Add(this.PgsCurrCycle);
			this.groupBox3.Controls.Add(this.PgsCurrStep);
			this.groupBox3.Controls.Add(this.PgsCurrTime);
			this.groupBox3.Controls.Add(this.BtnDelete);
			this.groupBox3.Controls.Add(this.BtnAdd);
			this.groupBox3.Controls.Add(this.BtnInsert);
			this.groupBox3.Controls.Add(this.BtnSaveProject);
			this.groupBox3.Controls.Add(this.BtnNewProject);
			this.groupBox3.Controls.Add(this.BtnOpenProject);
			this.groupBox3.Controls.Add(this.BtnStopProject);
			this.groupBox3.Controls.Add(this.BtnRunProject);
			this.groupBox3.Controls.Add(this.CboT2InitPos);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.CboT1InitPos);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.CboRInitPos);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.CboZInitPos);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.CboYInitPos);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.CboXInitPos);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.LblPath);
			this.groupBox3.Controls.Add(this.TxtTotalCycle);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.GrdProject);
			this.groupBox3.Controls.Add(this.Grp10);
			this.groupBox3.Controls.Add(this.Grp5B);
			this.groupBox3.Controls.Add(this.GrpSP);
			this.groupBox3.Controls.Add(this.Grp34);
			this.groupBox3.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.groupBox3.Location = new Point(227, 70);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(1016, 667);
			this.groupBox3.TabIndex = 31;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "自动运行";
			this.groupBox3.Visible = false;
			this.label12.AutoSize = true;
			this.label12.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label12.Location = new Point(206, 537);
			this.label12.Name = "label12";
			this.label12.Size = new Size(97, 19);
			this.label12.TabIndex = 65;
			this.label12.Text = "当   前   次   数";
			this.label12.TextAlign = ContentAlignment.MiddleRight;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label1.Location = new Point(206, 508);
			this.label1.Name = "label1";
			this.label1.Size = new Size(97, 19);
			this.label1.TabIndex = 64;
			this.label1.Text = "当   前   步   骤";
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			this.label21.AutoSize = true;
			this.label21.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label21.Location = new Point(206, 479);
			this.label21.Name = "label21";
			this.label21.Size = new Size(97, 19);
			this.label21.TabIndex = 63;
			this.label21.Text = "当   前   循   环";
			this.label21.TextAlign = ContentAlignment.MiddleRight;
			this.LblCurrTime.BackColor = Color.White;
			this.LblCurrTime.BorderStyle = BorderStyle.FixedSingle;
			this.LblCurrTime.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblCurrTime.ForeColor = Color.Black;
			this.LblCurrTime.Location = new Point(319, 536);
			this.LblCurrTime.Name = "LblCurrTime";
			this.LblCurrTime.Size = new Size(41, 20);
			this.LblCurrTime.TabIndex = 62;
			this.LblCurrTime.Text = "0";
			this.LblCurrTime.TextAlign = ContentAlignment.MiddleCenter;
			this.LblCurrStep.BackColor = Color.White;
			this.LblCurrStep.BorderStyle = BorderStyle.FixedSingle;
			this.LblCurrStep.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblCurrStep.ForeColor = Color.Black;
			this.LblCurrStep.Location = new Point(319, 507);
			this.LblCurrStep.Name = "LblCurrStep";
			this.LblCurrStep.Size = new Size(41, 20);
			this.LblCurrStep.TabIndex = 61;
			this.LblCurrStep.Text = "0";
			this.LblCurrStep.TextAlign = ContentAlignment.MiddleCenter;
			this.LblCurrCycle.BackColor = Color.White;
			this.LblCurrCycle.BorderStyle = BorderStyle.FixedSingle;
			this.LblCurrCycle.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.LblCurrCycle.ForeColor = Color.Black;
			this.LblCurrCycle.Location = new Point(319, 478);
			this.LblCurrCycle.Name = "LblCurrCycle";
			this.LblCurrCycle.Size = new Size(41, 20);
			this.LblCurrCycle.TabIndex = 60;
			this.LblCurrCycle.Text = "0";
			this.LblCurrCycle.TextAlign = ContentAlignment.MiddleCenter;
			this.PgsCurrCycle.Location = new Point(379, 476);
			this.PgsCurrCycle.Name = "PgsCurrCycle";
			this.PgsCurrCycle.Size = new Size(615, 23);
			this.PgsCurrCycle.TabIndex = 59;
			this.PgsCurrStep.Location = new Point(379, 505);
			this.PgsCurrStep.Name = "PgsCurrStep";
			this.PgsCurrStep.Size = new Size(615, 23);
			this.PgsCurrStep.TabIndex = 57;
			this.PgsCurrTime.Location = new Point(379, 534);
			this.PgsCurrTime.Name = "PgsCurrTime";
			this.PgsCurrTime.Size = new Size(615, 23);
			this.PgsCurrTime.TabIndex = 55;
			this.BtnDelete.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnDelete.Location = new Point(577, 413);
			this.BtnDelete.Name = "BtnDelete";
			this.BtnDelete.Size = new Size(101, 32);
			this.BtnDelete.TabIndex = 53;
			this.BtnDelete.Text = "删除";
			this.BtnDelete.UseVisualStyleBackColor = true;
			this.BtnDelete.Click += new EventHandler(this.BtnDelete_Click);
			this.BtnAdd.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnAdd.Location = new Point(365, 413);
			this.BtnAdd.Name = "BtnAdd";
			this.BtnAdd.Size = new Size(101, 32);
			this.BtnAdd.TabIndex = 52;
			this.BtnAdd.Text = "添加";
			this.BtnAdd.UseVisualStyleBackColor = true;
			this.BtnAdd.Click += new EventHandler(this.BtnAdd_Click);
			this.BtnInsert.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnInsert.Location = new Point(471, 413);
			this.BtnInsert.Name = "BtnInsert";
			this.BtnInsert.Size = new Size(101, 32);
			this.BtnInsert.TabIndex = 51;
			this.BtnInsert.Text = "插入";
			this.BtnInsert.UseVisualStyleBackColor = true;
			this.BtnInsert.Click += new EventHandler(this.BtnInsert_Click);
			this.BtnSaveProject.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnSaveProject.Location = new Point(895, 413);
			this.BtnSaveProject.Name = "BtnSaveProject";
			this.BtnSaveProject.Size = new Size(101, 32);
			this.BtnSaveProject.TabIndex = 50;
			this.BtnSaveProject.Text = "保存方案";
			this.BtnSaveProject.UseVisualStyleBackColor = true;
			this.BtnSaveProject.Click += new EventHandler(this.BtnSaveProject_Click);
			this.BtnNewProject.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnNewProject.Location = new Point(683, 413);
			this.BtnNewProject.Name = "BtnNewProject";
			this.BtnNewProject.Size = new Size(101, 32);
			this.BtnNewProject.TabIndex = 49;
			this.BtnNewProject.Text = "新建方案";
			this.BtnNewProject.UseVisualStyleBackColor = true;
			this.BtnNewProject.Click += new EventHandler(this.BtnNewProject_Click);
			this.BtnOpenProject.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnOpenProject.Location = new Point(789, 413);
			this.BtnOpenProject.Name = "BtnOpenProject";
			this.BtnOpenProject.Size = new Size(101, 32);
			this.BtnOpenProject.TabIndex = 48;
			this.BtnOpenProject.Text = "打开方案";
			this.BtnOpenProject.UseVisualStyleBackColor = true;
			this.BtnOpenProject.Click += new EventHandler(this.BtnOpenProject_Click);
			this.BtnStopProject.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnStopProject.Location = new Point(677, 589);
			this.BtnStopProject.Name = "BtnStopProject";
			this.BtnStopProject.Size = new Size(93, 51);
			this.BtnStopProject.TabIndex = 46;
			this.BtnStopProject.Text = "停   止";
			this.BtnStopProject.UseVisualStyleBackColor = true;
			this.BtnStopProject.Click += new EventHandler(this.BtnStopProject_Click);
			this.BtnRunProject.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.BtnRunProject.Location = new Point(438, 589);
			this.BtnRunProject.Name = "BtnRunProject";
			this.BtnRunProject.Size = new Size(93, 51);
			this.BtnRunProject.TabIndex = 45;
			this.BtnRunProject.Text = "运   行";
			this.BtnRunProject.UseVisualStyleBackColor = true;
			this.BtnRunProject.Click += new EventHandler(this.BtnRunProject_Click);
			this.CboT2InitPos.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CboT2InitPos.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.CboT2InitPos.FormattingEnabled = true;
			this.CboT2InitPos.Items.AddRange(new object[]
			{
				"当前位置",
				"限位归零"
			});
			this.CboT2InitPos.Location = new Point(71, 621);
			this.CboT2InitPos.Name = "CboT2InitPos";
			this.CboT2InitPos.Size = new Size(123, 27);
			this.CboT2InitPos.TabIndex = 38;
			this.CboT2InitPos.SelectedIndexChanged += new EventHandler(this.CboInitPos_SelectedIndexChanged);
			this.label20.AutoSize = true;
			this.label20.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label20.Location = new Point(21, 624);
			this.label20.Name = "label20";
			this.label20.Size = new Size(41, 19);
			this.label20.TabIndex = 37;
			this.label20.Text = "T2 轴";
			this.CboT1InitPos.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CboT1InitPos.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.CboT1InitPos.FormattingEnabled = true;
			this.CboT1InitPos.Items.AddRange(new object[]
			{
				"当前位置",
				"限位归零"
			});
			this.CboT1InitPos.Location = new Point(71, 592);
			this.CboT1InitPos.Name = "CboT1InitPos";
			this.CboT1InitPos.Size = new Size(123, 27);
			this.CboT1InitPos.TabIndex = 36;
			this.CboT1InitPos.SelectedIndexChanged += new EventHandler(this.CboInitPos_SelectedIndexChanged);
			this.label19.AutoSize = true;
			this.label19.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label19.Location = new Point(21, 595);
			this.label19.Name = "label19";
			this.label19.Size = new Size(41, 19);
			this.label19.TabIndex = 35;
			this.label19.Text = "T1 轴";
			this.CboRInitPos.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CboRInitPos.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.CboRInitPos.FormattingEnabled = true;
			this.CboRInitPos.Items.AddRange(new object[]
			{
				"当前位置",
				"限位归零"
			});
			this.CboRInitPos.Location = new Point(71, 563);
			this.CboRInitPos.Name = "CboRInitPos";
			this.CboRInitPos.Size = new Size(123, 27);
			this.CboRInitPos.TabIndex = 34;
			this.CboRInitPos.SelectedIndexChanged += new EventHandler(this.CboInitPos_SelectedIndexChanged);
			this.label18.AutoSize = true;
			this.label18.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label18.Location = new Point(21, 566);
			this.label18.Name = "label18";
			this.label18.Size = new Size(38, 19);
			this.label18.TabIndex = 33;
			this.label18.Text = "R  轴";
			this.CboZInitPos.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CboZInitPos.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.CboZInitPos.FormattingEnabled = true;
			this.CboZInitPos.Items.AddRange(new object[]
			{
				"当前位置",
				"限位归零"
			});
			this.CboZInitPos.Location = new Point(71, 534);
			this.CboZInitPos.Name = "CboZInitPos";
			this.CboZInitPos.Size = new Size(123, 27);
			this.CboZInitPos.TabIndex = 32;
			this.CboZInitPos.SelectedIndexChanged += new EventHandler(this.CboInitPos_SelectedIndexChanged);
			this.label16.AutoSize = true;
			this.label16.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label16.Location = new Point(21, 537);
			this.label16.Name = "label16";
			this.label16.Size = new Size(38, 19);
			this.label16.TabIndex = 31;
			this.label16.Text = "Z  轴";
			this.CboYInitPos.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CboYInitPos.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.CboYInitPos.FormattingEnabled = true;
			this.CboYInitPos.Items.AddRange(new object[]
			{
				"当前位置",
				"限位归零"
			});
			this.CboYInitPos.Location = new Point(71, 505);
			this.CboYInitPos.Name = "CboYInitPos";
			this.CboYInitPos.Size = new Size(123, 27);
			this.CboYInitPos.TabIndex = 30;
			this.CboYInitPos.SelectedIndexChanged += new EventHandler(this.CboInitPos_SelectedIndexChanged);
			this.label15.AutoSize = true;
			this.label15.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label15.Location = new Point(21, 508);
			this.label15.Name = "label15";
			this.label15.Size = new Size(38, 19);
			this.label15.TabIndex = 29;
		}
	}
}
