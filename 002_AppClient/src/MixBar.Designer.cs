namespace AppClient
{
    partial class MixBar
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MixBar));
            this.tBar = new WinCtls.MyNewTrackBar();
            this.p_Mix = new WinCtls.MyPanel();
            this.btn_Work = new WinCtls.MyBaseButton();
            this.lbl_Text = new WinCtls.MyLable();
            this.upText = new UpDownText();
            this.p_Mix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upText)).BeginInit();
            this.SuspendLayout();
            // 
            // tBar
            // 
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = false;
            this.tBar.EnableImage = ((System.Drawing.Image)(resources.GetObject("tBar.EnableImage")));
            this.tBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(191, 21);
            this.tBar.Maximum = 22000;
            this.tBar.Minimum = 20;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(308, 18);
            this.tBar.SmallTickWidth = 4;
            this.tBar.TabIndex = 40;
            this.tBar.TabStop = false;
            this.tBar.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.tBar.TickMultiple = 1000;
            this.tBar.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.tBar.TrackBorder = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.tBar.TrackerColor = System.Drawing.Color.Black;
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(13, 18);
            this.tBar.TrackInnerBorder = System.Drawing.Color.DimGray;
            this.tBar.TrackLineColor = System.Drawing.Color.Black;
            this.tBar.TrackLineHeight = 5;
            this.tBar.Value = 20;
            // 
            // p_Mix
            // 
            this.p_Mix.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.p_Mix.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.p_Mix.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.p_Mix.Controls.Add(this.btn_Work);
            this.p_Mix.Controls.Add(this.lbl_Text);
            this.p_Mix.Controls.Add(this.upText);
            this.p_Mix.Controls.Add(this.tBar);
            this.p_Mix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_Mix.GlassColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.p_Mix.GlassPosition = 0F;
            this.p_Mix.Location = new System.Drawing.Point(0, 0);
            this.p_Mix.MouseWheelScroll = true;
            this.p_Mix.Name = "p_Mix";
            this.p_Mix.Padding = new System.Windows.Forms.Padding(0);
            this.p_Mix.Radius = 2;
            this.p_Mix.RoundStyle = WinCtls.RoundStyle.All;
            this.p_Mix.ShowGlass = false;
            this.p_Mix.Size = new System.Drawing.Size(606, 60);
            this.p_Mix.TabIndex = 41;
            // 
            // btn_Work
            // 
            this.btn_Work.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btn_Work.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Work.DisEnableBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_Work.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Work.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_Work.Location = new System.Drawing.Point(525, 20);
            this.btn_Work.Name = "btn_Work";
            this.btn_Work.Par = null;
            this.btn_Work.Radius = 1;
            this.btn_Work.ShowNice = true;
            this.btn_Work.Size = new System.Drawing.Size(62, 21);
            this.btn_Work.TabIndex = 72;
            this.btn_Work.TagEx = null;
            this.btn_Work.Text = "ON";
            this.btn_Work.TriColor = System.Drawing.Color.Silver;
            this.btn_Work.TriRight = 4F;
            this.btn_Work.UseVisualStyleBackColor = false;
            this.btn_Work.Click += new System.EventHandler(this.btn_Work_Click);
            // 
            // lbl_Text
            // 
            this.lbl_Text.AutoSize = true;
            this.lbl_Text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Text.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_Text.Location = new System.Drawing.Point(16, 24);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(53, 12);
            this.lbl_Text.TabIndex = 71;
            this.lbl_Text.Text = "高电平 1";
            this.lbl_Text.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // upText
            // 
            this.upText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.upText.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.upText.ButtonIncrement = 1F;
            this.upText.DrawBorderImage = false;
            this.upText.DrawImage = false;
            this.upText.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upText.ForeColor = System.Drawing.Color.DarkGray;
            this.upText.LeftRightKeyIncrement = 1F;
            this.upText.Lines = new string[] {
        "100.0dB"};
            this.upText.Location = new System.Drawing.Point(106, 19);
            this.upText.MaxValue = 100F;
            this.upText.MinValue = 0F;
            this.upText.MouseWheelIncrement = 1F;
            this.upText.Name = "upText";
            this.upText.Places = 1;
            this.upText.ReadOnly = false;
            this.upText.ShowDownButton = false;
            this.upText.ShowUpDown = false;
            this.upText.Size = new System.Drawing.Size(62, 22);
            this.upText.TabIndex = 0;
            this.upText.TabStop = false;
            this.upText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText.Unit = "dB";
            this.upText.UpDownKeyIncrement = 1F;
            this.upText.Value = 100F;
            // 
            // MixBar
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.p_Mix);
            this.Name = "MixBar";
            this.Size = new System.Drawing.Size(606, 60);
            this.p_Mix.ResumeLayout(false);
            this.p_Mix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upText)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private WinCtls.MyNewTrackBar tBar;
        private WinCtls.MyPanel p_Mix;
        private WinCtls.MyLable lbl_Text;
        private WinCtls.MyBaseButton btn_Work;
    }
}
