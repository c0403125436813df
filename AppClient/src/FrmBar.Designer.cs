namespace AppClient
{
    partial class FrmBar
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
            this.pnl = new System.Windows.Forms.Panel();
            this.lbl_text = new WinCtls.MyLable();
            this.pBar = new WinCtls.MyProgressBar();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.Transparent;
            this.pnl.Controls.Add(this.lbl_text);
            this.pnl.Controls.Add(this.pBar);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.ForeColor = System.Drawing.Color.Red;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(2);
            this.pnl.Size = new System.Drawing.Size(289, 23);
            this.pnl.TabIndex = 11;
            // 
            // lbl_text
            // 
            this.lbl_text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_text.BorderSize = 0;
            this.lbl_text.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_text.ForeColor = System.Drawing.Color.Red;
            this.lbl_text.Location = new System.Drawing.Point(86, 5);
            this.lbl_text.Name = "lbl_text";
            this.lbl_text.Size = new System.Drawing.Size(117, 12);
            this.lbl_text.TabIndex = 11;
            this.lbl_text.Text = "Please wait. . .";
            this.lbl_text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_text.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_text.Visible = false;
            // 
            // pBar
            // 
            this.pBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBar.ForeColor = System.Drawing.Color.Red;
            this.pBar.Location = new System.Drawing.Point(2, 2);
            this.pBar.Name = "pBar";
            this.pBar.ProgressBarBlockSpace = 0;
            this.pBar.ProgressBarBoderStyle = WinCtls.TProgressBarBorderStyle.Flat;
            this.pBar.ProgressBarFillColor = System.Drawing.Color.FromArgb(9, 175, 239);
            this.pBar.Size = new System.Drawing.Size(285, 19);
            this.pBar.TabIndex = 0;
            // 
            // FrmBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(289, 23);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmBar";
            this.Text = "FrmProcess";
            this.pnl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl;
        private WinCtls.MyProgressBar pBar;
        private WinCtls.MyLable lbl_text;
    }
}
