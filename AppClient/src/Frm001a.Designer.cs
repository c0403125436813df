namespace AppClient
{
    partial class Frm001a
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
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pBar = new WinCtls.MyProgressBar();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.btn_OK = new WinCtls.MyBaseButton();
            this.rd_Right = new WinCtls.MyRadioButton();
            this.rd_Left = new WinCtls.MyRadioButton();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.ForeColor = System.Drawing.Color.DarkGray;
            this.richTextBox1.Location = new System.Drawing.Point(40, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox1.Size = new System.Drawing.Size(186, 35);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.TabStop = false;
            this.richTextBox1.Text = "联调前需要同步左右通道的数据，请选择同步方式：";
            // 
            // pBar
            // 
            this.pBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBar.Location = new System.Drawing.Point(0, 147);
            this.pBar.Name = "pBar";
            this.pBar.ProgressBarBlockSpace = 0;
            this.pBar.ProgressBarFillColor = System.Drawing.Color.FromArgb(9, 175, 239);
            this.pBar.ProgressBarPercent = false;
            this.pBar.ProgressBarStr = "";
            this.pBar.Size = new System.Drawing.Size(254, 10);
            this.pBar.TabIndex = 7;
            this.pBar.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Close.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Close.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Close.Location = new System.Drawing.Point(136, 116);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Radius = 2;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new System.Drawing.Size(63, 23);
            this.btn_Close.TabIndex = 6;
            this.btn_Close.Text = "关闭";
            this.btn_Close.TriColor = System.Drawing.Color.White;
            this.btn_Close.TriRight = 4F;
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_OK.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_OK.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_OK.Location = new System.Drawing.Point(55, 116);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Radius = 2;
            this.btn_OK.ShowNice = true;
            this.btn_OK.Size = new System.Drawing.Size(63, 23);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "确定";
            this.btn_OK.TriColor = System.Drawing.Color.White;
            this.btn_OK.TriRight = 4F;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // rd_Right
            // 
            this.rd_Right.AutoSize = true;
            this.rd_Right.BackColor = System.Drawing.Color.Transparent;
            this.rd_Right.ForeColor = System.Drawing.Color.DarkGray;
            this.rd_Right.Location = new System.Drawing.Point(56, 83);
            this.rd_Right.Name = "rd_Right";
            this.rd_Right.Size = new System.Drawing.Size(95, 16);
            this.rd_Right.TabIndex = 4;
            this.rd_Right.Text = "从右到左拷贝";
            this.rd_Right.UseVisualStyleBackColor = false;
            // 
            // rd_Left
            // 
            this.rd_Left.AutoSize = true;
            this.rd_Left.BackColor = System.Drawing.Color.Transparent;
            this.rd_Left.Checked = true;
            this.rd_Left.ForeColor = System.Drawing.Color.DarkGray;
            this.rd_Left.Location = new System.Drawing.Point(56, 53);
            this.rd_Left.Name = "rd_Left";
            this.rd_Left.Size = new System.Drawing.Size(95, 16);
            this.rd_Left.TabIndex = 3;
            this.rd_Left.TabStop = true;
            this.rd_Left.Text = "从左到右拷贝";
            this.rd_Left.UseVisualStyleBackColor = false;
            // 
            // Frm001a
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.ClientSize = new System.Drawing.Size(254, 157);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.rd_Right);
            this.Controls.Add(this.rd_Left);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm001a";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择数据拷贝方式";
            this.Load += new System.EventHandler(this.Frm001a_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinCtls.MyRadioButton rd_Left;
        private WinCtls.MyRadioButton rd_Right;
        private WinCtls.MyBaseButton btn_OK;
        private WinCtls.MyBaseButton btn_Close;
        private WinCtls.MyProgressBar pBar;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
