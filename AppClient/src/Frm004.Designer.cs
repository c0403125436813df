namespace AppClient {
    partial class Frm004 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tm_Rem = new WinCtls.MyTimer();
            this.TimeOn = new UpDownText();
            this.myLable9 = new WinCtls.MyLable();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.upTxt_Ng = new UpDownText();
            this.myLable1 = new WinCtls.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Rem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_Ng)).BeginInit();
            this.SuspendLayout();
            // 
            // tm_Rem
            // 
            this.tm_Rem.Channel = null;
            this.tm_Rem.EqIndex = 0;
            this.tm_Rem.HlpfType = null;
            this.tm_Rem.Interval = 150D;
            this.tm_Rem.SynchronizingObject = this;
            this.tm_Rem.Tag = null;
            this.tm_Rem.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Rem_Elapsed);
            // 
            // TimeOn
            // 
            this.TimeOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.TimeOn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.TimeOn.ButtonIncrement = 1F;
            this.TimeOn.DrawBorderImage = false;
            this.TimeOn.DrawImage = false;
            this.TimeOn.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeOn.ForeColor = System.Drawing.Color.DarkGray;
            this.TimeOn.LeftRightKeyIncrement = 1F;
            this.TimeOn.Lines = new string[] {
        "-20.0ms"};
            this.TimeOn.Location = new System.Drawing.Point(135, 90);
            this.TimeOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TimeOn.MaxValue = 10000F;
            this.TimeOn.MinValue = 0F;
            this.TimeOn.MouseWheelIncrement = 1F;
            this.TimeOn.Name = "TimeOn";
            this.TimeOn.Places = 1;
            this.TimeOn.ReadOnly = false;
            this.TimeOn.ShowDownButton = false;
            this.TimeOn.ShowUpDown = false;
            this.TimeOn.Size = new System.Drawing.Size(118, 24);
            this.TimeOn.TabIndex = 95;
            this.TimeOn.TabStop = false;
            this.TimeOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TimeOn.Unit = "ms";
            this.TimeOn.UpDownKeyIncrement = 1F;
            this.TimeOn.Value = -20F;
            this.TimeOn.ValueChanged += new System.EventHandler(this.rem_ValueChanged);
            // 
            // myLable9
            // 
            this.myLable9.AutoSize = true;
            this.myLable9.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable9.Location = new System.Drawing.Point(47, 96);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(53, 12);
            this.myLable9.TabIndex = 94;
            this.myLable9.Text = "开机延时";
            this.myLable9.TextStyle = WinCtls.TextStyle.None;
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Close.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Close.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Close.Location = new System.Drawing.Point(111, 144);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new System.Drawing.Size(77, 25);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "关闭";
            this.btn_Close.TriColor = System.Drawing.Color.White;
            this.btn_Close.TriRight = 4F;
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // upTxt_Ng
            // 
            this.upTxt_Ng.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.upTxt_Ng.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.upTxt_Ng.ButtonIncrement = 1F;
            this.upTxt_Ng.DrawBorderImage = false;
            this.upTxt_Ng.DrawImage = false;
            this.upTxt_Ng.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upTxt_Ng.ForeColor = System.Drawing.Color.DarkGray;
            this.upTxt_Ng.LeftRightKeyIncrement = 1F;
            this.upTxt_Ng.Lines = new string[] {
        "-20.0dB"};
            this.upTxt_Ng.Location = new System.Drawing.Point(135, 44);
            this.upTxt_Ng.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upTxt_Ng.MaxValue = -60F;
            this.upTxt_Ng.MinValue = -120F;
            this.upTxt_Ng.MouseWheelIncrement = 1F;
            this.upTxt_Ng.Name = "upTxt_Ng";
            this.upTxt_Ng.Places = 1;
            this.upTxt_Ng.ReadOnly = false;
            this.upTxt_Ng.ShowDownButton = false;
            this.upTxt_Ng.ShowUpDown = false;
            this.upTxt_Ng.Size = new System.Drawing.Size(118, 24);
            this.upTxt_Ng.TabIndex = 97;
            this.upTxt_Ng.TabStop = false;
            this.upTxt_Ng.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upTxt_Ng.Unit = "dB";
            this.upTxt_Ng.UpDownKeyIncrement = 1F;
            this.upTxt_Ng.Value = -20F;
            this.upTxt_Ng.ValueChanged += new System.EventHandler(this.upTxt_Ng_ValueChanged);
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable1.Location = new System.Drawing.Point(46, 49);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(55, 14);
            this.myLable1.TabIndex = 96;
            this.myLable1.Text = "输入噪声";
            this.myLable1.TextStyle = WinCtls.TextStyle.None;
            // 
            // Frm006
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.ClientSize = new System.Drawing.Size(299, 181);
            this.Controls.Add(this.upTxt_Ng);
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.TimeOn);
            this.Controls.Add(this.myLable9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm004";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高级设置";
            this.Load += new System.EventHandler(this.Frm004_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tm_Rem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_Ng)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private WinCtls.MyTimer tm_Rem;
        private UpDownText TimeOn;
        private WinCtls.MyLable myLable9;
        private WinCtls.MyBaseButton btn_Close;
        private UpDownText upTxt_Ng;
        private WinCtls.MyLable myLable1;
    }
}
