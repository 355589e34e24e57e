namespace VALVANEX
{
    partial class FrmAbout
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LblName;
        private System.Windows.Forms.Label LblVersion;
        private System.Windows.Forms.Button BtnOk;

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
            this.LblName = new System.Windows.Forms.Label();
            this.LblVersion = new System.Windows.Forms.Label();
            this.BtnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LblName.Location = new System.Drawing.Point(20, 20);
            this.LblName.Name = "LblName";
            this.LblName.Size = new System.Drawing.Size(320, 24);
            this.LblVersion.Location = new System.Drawing.Point(20, 52);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(320, 24);
            this.BtnOk.Location = new System.Drawing.Point(130, 90);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(100, 30);
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            this.ClientSize = new System.Drawing.Size(360, 135);
            this.Controls.Add(this.LblName);
            this.Controls.Add(this.LblVersion);
            this.Controls.Add(this.BtnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAbout_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
