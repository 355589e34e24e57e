namespace VALVANEX
{
    partial class FrmWait
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LblWait;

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
            this.LblWait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.LblWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblWait.Name = "LblWait";
            this.LblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClientSize = new System.Drawing.Size(360, 90);
            this.Controls.Add(this.LblWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
