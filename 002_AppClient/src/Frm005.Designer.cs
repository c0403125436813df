namespace AppClient {
    partial class Frm005 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.pnl = new WinCtls.MyPanel();
            this.tm_Gain = new WinCtls.MyTimer();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Gain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.pnl.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.GlassColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.pnl.GlassPosition = 0F;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Radius = 8;
            this.pnl.ShowGlass = false;
            this.pnl.Size = new System.Drawing.Size(1276, 577);
            this.pnl.TabIndex = 94;
            // 
            // tm_Gain
            // 
            this.tm_Gain.Channel = null;
            this.tm_Gain.EqIndex = 0;
            this.tm_Gain.HlpfType = "0";
            this.tm_Gain.Interval = 150D;
            this.tm_Gain.SynchronizingObject = this;
            this.tm_Gain.Tag = null;
            // 
            // Frm005
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.ClientSize = new System.Drawing.Size(1276, 577);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm005";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入音量";
            this.Load += new System.EventHandler(this.Frm005_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tm_Gain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyTimer tm_Gain;
        private WinCtls.MyPanel pnl;
    }
}
