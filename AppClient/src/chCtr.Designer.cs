namespace AppClient
{
    partial class ChCtr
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
            this.btn_OutText = new WinCtls.MyBaseButton();
            this.btn_Text = new WinCtls.MyBaseButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OutText
            // 
            this.btn_OutText.BaseColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.btn_OutText.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OutText.ForeColor = System.Drawing.Color.Silver;
            this.btn_OutText.Location = new System.Drawing.Point(3, 20);
            this.btn_OutText.Name = "btn_OutText";
            this.btn_OutText.RoundStyle = WinCtls.RoundStyle.Bottom;
            this.btn_OutText.ShowDown = true;
            this.btn_OutText.ShowNice = true;
            this.btn_OutText.Size = new System.Drawing.Size(83, 22);
            this.btn_OutText.TabIndex = 5;
            this.btn_OutText.Text = "前左中低频";
            this.btn_OutText.TriColor = System.Drawing.Color.Gainsboro;
            this.btn_OutText.TriRight = 4F;
            this.btn_OutText.UseVisualStyleBackColor = true;
            this.btn_OutText.Click += new System.EventHandler(this.btn_OutText_Click);
            // 
            // btn_Text
            // 
            this.btn_Text.BaseColor = System.Drawing.Color.FromArgb(67, 74, 90);
            this.btn_Text.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Text.ForeColor = System.Drawing.Color.White;
            this.btn_Text.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Text.Location = new System.Drawing.Point(3, 0);
            this.btn_Text.Name = "btn_Text";
            this.btn_Text.RoundStyle = WinCtls.RoundStyle.Top;
            this.btn_Text.ShowNice = true;
            this.btn_Text.Size = new System.Drawing.Size(83, 22);
            this.btn_Text.TabIndex = 4;
            this.btn_Text.Text = "CH 1";
            this.btn_Text.TriColor = System.Drawing.Color.White;
            this.btn_Text.TriRight = 4F;
            this.btn_Text.UseVisualStyleBackColor = true;
            this.btn_Text.Click += new System.EventHandler(this.btn_Text_Click);
            // 
            // ChCtr
            // 
            this.Controls.Add(this.btn_OutText);
            this.Controls.Add(this.btn_Text);
            this.Size = new System.Drawing.Size(88, 45);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private WinCtls.MyBaseButton btn_OutText;
        private WinCtls.MyBaseButton btn_Text;
    }
}
