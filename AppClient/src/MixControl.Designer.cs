namespace AppClient
{
    partial class MixControl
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
            this.In0 = new WinCtls.MyBaseButton();
            this.In1 = new WinCtls.MyBaseButton();
            this.In3 = new WinCtls.MyBaseButton();
            this.In2 = new WinCtls.MyBaseButton();
            this.In5 = new WinCtls.MyBaseButton();
            this.In4 = new WinCtls.MyBaseButton();
            this.SuspendLayout();
            // 
            // In0
            // 
            this.In0.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In0.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In0.Font = new System.Drawing.Font("Calibri", 9F);
            this.In0.Location = new System.Drawing.Point(3, 0);
            this.In0.Name = "In0";
            this.In0.RoundStyle = WinCtls.RoundStyle.None;
            this.In0.ShowNice = true;
            this.In0.Size = new System.Drawing.Size(48, 27);
            this.In0.TabIndex = 68;
            this.In0.TabStop = false;
            this.In0.Tag = "0";
            this.In0.UseVisualStyleBackColor = false;
            // 
            // In1
            // 
            this.In1.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In1.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In1.Font = new System.Drawing.Font("Calibri", 9F);
            this.In1.Location = new System.Drawing.Point(3, 36);
            this.In1.Name = "In1";
            this.In1.RoundStyle = WinCtls.RoundStyle.None;
            this.In1.ShowNice = true;
            this.In1.Size = new System.Drawing.Size(48, 27);
            this.In1.TabIndex = 69;
            this.In1.TabStop = false;
            this.In1.Tag = "0";
            this.In1.UseVisualStyleBackColor = false;
            // 
            // In3
            // 
            this.In3.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In3.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In3.Font = new System.Drawing.Font("Calibri", 9F);
            this.In3.Location = new System.Drawing.Point(3, 108);
            this.In3.Name = "In3";
            this.In3.RoundStyle = WinCtls.RoundStyle.None;
            this.In3.ShowNice = true;
            this.In3.Size = new System.Drawing.Size(48, 27);
            this.In3.TabIndex = 71;
            this.In3.TabStop = false;
            this.In3.Tag = "0";
            this.In3.UseVisualStyleBackColor = false;
            // 
            // In2
            // 
            this.In2.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In2.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In2.Font = new System.Drawing.Font("Calibri", 9F);
            this.In2.Location = new System.Drawing.Point(3, 72);
            this.In2.Name = "In2";
            this.In2.RoundStyle = WinCtls.RoundStyle.None;
            this.In2.ShowNice = true;
            this.In2.Size = new System.Drawing.Size(48, 27);
            this.In2.TabIndex = 70;
            this.In2.TabStop = false;
            this.In2.Tag = "0";
            this.In2.UseVisualStyleBackColor = false;
            // 
            // In5
            // 
            this.In5.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In5.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In5.Font = new System.Drawing.Font("Calibri", 9F);
            this.In5.Location = new System.Drawing.Point(3, 180);
            this.In5.Name = "In5";
            this.In5.RoundStyle = WinCtls.RoundStyle.None;
            this.In5.ShowNice = true;
            this.In5.Size = new System.Drawing.Size(48, 27);
            this.In5.TabIndex = 73;
            this.In5.TabStop = false;
            this.In5.Tag = "0";
            this.In5.UseVisualStyleBackColor = false;
            // 
            // In4
            // 
            this.In4.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In4.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.In4.Font = new System.Drawing.Font("Calibri", 9F);
            this.In4.Location = new System.Drawing.Point(3, 144);
            this.In4.Name = "In4";
            this.In4.RoundStyle = WinCtls.RoundStyle.None;
            this.In4.ShowNice = true;
            this.In4.Size = new System.Drawing.Size(48, 27);
            this.In4.TabIndex = 72;
            this.In4.TabStop = false;
            this.In4.Tag = "0";
            this.In4.UseVisualStyleBackColor = false;
            // 
            // MixControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.In5);
            this.Controls.Add(this.In4);
            this.Controls.Add(this.In3);
            this.Controls.Add(this.In2);
            this.Controls.Add(this.In1);
            this.Controls.Add(this.In0);
            this.Name = "MixControl";
            this.Size = new System.Drawing.Size(53, 210);
            this.ResumeLayout(false);

        }

        private WinCtls.MyBaseButton In0;
        private WinCtls.MyBaseButton In1;
        private WinCtls.MyBaseButton In3;
        private WinCtls.MyBaseButton In2;
        private WinCtls.MyBaseButton In5;
        private WinCtls.MyBaseButton In4;
    }
}
