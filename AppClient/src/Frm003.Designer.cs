namespace AppClient
{
    partial class Frm003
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm003));
            this.pMenu_Delay = new WinCtls.MyContextMenuStrip();
            this.ts_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_cm = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_inch = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenu_Type = new WinCtls.MyContextMenuStrip();
            this.ts_Param = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Grap = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Bypass = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Spk = new WinCtls.MyPanel();
            this.btn_DelayMd = new WinCtls.MyBaseButton();
            this.btn_Delay = new WinCtls.MyBaseButton();
            this.pBox1 = new System.Windows.Forms.PictureBox();
            this.speakControl19 = new AppClient.SpeakControl();
            this.speakControl18 = new AppClient.SpeakControl();
            this.speakControl17 = new AppClient.SpeakControl();
            this.speakControl16 = new AppClient.SpeakControl();
            this.Out3 = new AppClient.SpeakControl();
            this.speakControl1 = new AppClient.SpeakControl();
            this.speakControl15 = new AppClient.SpeakControl();
            this.speakControl13 = new AppClient.SpeakControl();
            this.speakControl12 = new AppClient.SpeakControl();
            this.speakControl11 = new AppClient.SpeakControl();
            this.speakControl10 = new AppClient.SpeakControl();
            this.speakControl9 = new AppClient.SpeakControl();
            this.speakControl8 = new AppClient.SpeakControl();
            this.speakControl7 = new AppClient.SpeakControl();
            this.speakControl6 = new AppClient.SpeakControl();
            this.speakControl5 = new AppClient.SpeakControl();
            this.Out5 = new AppClient.SpeakControl();
            this.speakControl4 = new AppClient.SpeakControl();
            this.speakControl3 = new AppClient.SpeakControl();
            this.Out1 = new AppClient.SpeakControl();
            this.speakControl2 = new AppClient.SpeakControl();
            this.speakControl14 = new AppClient.SpeakControl();
            this.Out6 = new AppClient.SpeakControl();
            this.Out7 = new AppClient.SpeakControl();
            this.pBox = new WinCtls.MyPanel();
            this.btn_p = new System.Windows.Forms.PictureBox();
            this.Out0 = new AppClient.SpeakControl();
            this.Out2 = new AppClient.SpeakControl();
            this.Out4 = new AppClient.SpeakControl();
            this.tm_Send = new WinCtls.MyTimer();
            this.tm_Delay = new WinCtls.MyTimer();
            this.pMenu_Delay.SuspendLayout();
            this.pMenu_Type.SuspendLayout();
            this.pnl_Spk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).BeginInit();
            this.pBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Delay)).BeginInit();
            this.SuspendLayout();
            // 
            // pMenu_Delay
            // 
            this.pMenu_Delay.Arrow = System.Drawing.Color.Black;
            this.pMenu_Delay.AutoSize = false;
            this.pMenu_Delay.Back = System.Drawing.Color.LightGray;
            this.pMenu_Delay.BackRadius = 4;
            this.pMenu_Delay.Base = System.Drawing.Color.LightGray;
            this.pMenu_Delay.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu_Delay.Fore = System.Drawing.Color.Black;
            this.pMenu_Delay.HoverFore = System.Drawing.Color.White;
            this.pMenu_Delay.ItemAnamorphosis = false;
            this.pMenu_Delay.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Delay.ItemBorderShow = true;
            this.pMenu_Delay.ItemHover = System.Drawing.SystemColors.ControlDark;
            this.pMenu_Delay.ItemPressed = System.Drawing.SystemColors.ControlDark;
            this.pMenu_Delay.ItemRadius = 4;
            this.pMenu_Delay.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Delay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_ms,
            this.ts_cm,
            this.ts_inch});
            this.pMenu_Delay.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Delay.Name = "pMenu";
            this.pMenu_Delay.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Delay.ShowImageMargin = false;
            this.pMenu_Delay.Size = new System.Drawing.Size(89, 73);
            this.pMenu_Delay.TitleAnamorphosis = true;
            this.pMenu_Delay.TitleColor = System.Drawing.Color.DarkGray;
            this.pMenu_Delay.TitleRadius = 4;
            this.pMenu_Delay.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_ms
            // 
            this.ts_ms.AutoSize = false;
            this.ts_ms.Name = "ts_ms";
            this.ts_ms.Size = new System.Drawing.Size(88, 22);
            this.ts_ms.Text = "单位：ms";
            // 
            // ts_cm
            // 
            this.ts_cm.AutoSize = false;
            this.ts_cm.Name = "ts_cm";
            this.ts_cm.Size = new System.Drawing.Size(88, 22);
            this.ts_cm.Text = "单位：cm";
            // 
            // ts_inch
            // 
            this.ts_inch.AutoSize = false;
            this.ts_inch.Name = "ts_inch";
            this.ts_inch.Size = new System.Drawing.Size(88, 22);
            this.ts_inch.Text = "单位：inch";
            // 
            // pMenu_Type
            // 
            this.pMenu_Type.Arrow = System.Drawing.Color.Black;
            this.pMenu_Type.AutoSize = false;
            this.pMenu_Type.Back = System.Drawing.Color.LightGray;
            this.pMenu_Type.BackRadius = 4;
            this.pMenu_Type.Base = System.Drawing.Color.LightGray;
            this.pMenu_Type.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu_Type.Fore = System.Drawing.Color.Black;
            this.pMenu_Type.HoverFore = System.Drawing.Color.White;
            this.pMenu_Type.ItemAnamorphosis = false;
            this.pMenu_Type.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Type.ItemBorderShow = true;
            this.pMenu_Type.ItemHover = System.Drawing.SystemColors.ControlDark;
            this.pMenu_Type.ItemPressed = System.Drawing.SystemColors.ControlDark;
            this.pMenu_Type.ItemRadius = 4;
            this.pMenu_Type.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Type.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Param,
            this.ts_Grap,
            this.ts_Bypass});
            this.pMenu_Type.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Type.Name = "pMenu";
            this.pMenu_Type.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Type.ShowImageMargin = false;
            this.pMenu_Type.Size = new System.Drawing.Size(89, 73);
            this.pMenu_Type.TitleAnamorphosis = true;
            this.pMenu_Type.TitleColor = System.Drawing.Color.DarkGray;
            this.pMenu_Type.TitleRadius = 4;
            this.pMenu_Type.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_Param
            // 
            this.ts_Param.AutoSize = false;
            this.ts_Param.Name = "ts_Param";
            this.ts_Param.Size = new System.Drawing.Size(88, 22);
            this.ts_Param.Text = "Parameter";
            this.ts_Param.Click += new System.EventHandler(this.ts_Param_Click);
            // 
            // ts_Grap
            // 
            this.ts_Grap.AutoSize = false;
            this.ts_Grap.Name = "ts_Grap";
            this.ts_Grap.Size = new System.Drawing.Size(88, 22);
            this.ts_Grap.Text = "Graphic";
            this.ts_Grap.Click += new System.EventHandler(this.ts_Grap_Click);
            // 
            // ts_Bypass
            // 
            this.ts_Bypass.AutoSize = false;
            this.ts_Bypass.Name = "ts_Bypass";
            this.ts_Bypass.Size = new System.Drawing.Size(88, 22);
            this.ts_Bypass.Text = "OFF";
            this.ts_Bypass.Click += new System.EventHandler(this.ts_Bypass_Click);
            // 
            // pnl_Spk
            // 
            this.pnl_Spk.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Spk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl_Spk.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.pnl_Spk.BorderColor = System.Drawing.Color.DimGray;
            this.pnl_Spk.Controls.Add(this.btn_DelayMd);
            this.pnl_Spk.Controls.Add(this.btn_Delay);
            this.pnl_Spk.Controls.Add(this.pBox1);
            this.pnl_Spk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Spk.Location = new System.Drawing.Point(0, 0);
            this.pnl_Spk.MouseWheelScroll = true;
            this.pnl_Spk.Name = "pnl_Spk";
            this.pnl_Spk.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Spk.Size = new System.Drawing.Size(273, 330);
            this.pnl_Spk.TabIndex = 4;
            // 
            // btn_DelayMd
            // 
            this.btn_DelayMd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_DelayMd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DelayMd.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_DelayMd.Image = ((System.Drawing.Image)(resources.GetObject("btn_DelayMd.Image")));
            this.btn_DelayMd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_DelayMd.Location = new System.Drawing.Point(8, 9);
            this.btn_DelayMd.Name = "btn_DelayMd";
            this.btn_DelayMd.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_DelayMd.ShowNice = true;
            this.btn_DelayMd.Size = new System.Drawing.Size(70, 25);
            this.btn_DelayMd.TabIndex = 68;
            this.btn_DelayMd.TabStop = false;
            this.btn_DelayMd.Text = "单位：cm";
            this.btn_DelayMd.UseVisualStyleBackColor = true;
            this.btn_DelayMd.Click += new System.EventHandler(this.btn_DelayMd_Click);
            // 
            // btn_Delay
            // 
            this.btn_Delay.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Delay.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Delay.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Delay.Image = ((System.Drawing.Image)(resources.GetObject("btn_Delay.Image")));
            this.btn_Delay.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Delay.Location = new System.Drawing.Point(193, 9);
            this.btn_Delay.Name = "btn_Delay";
            this.btn_Delay.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Delay.ShowNice = true;
            this.btn_Delay.Size = new System.Drawing.Size(70, 25);
            this.btn_Delay.TabIndex = 66;
            this.btn_Delay.TabStop = false;
            this.btn_Delay.Text = "单位：cm";
            this.btn_Delay.UseVisualStyleBackColor = true;
            this.btn_Delay.Click += new System.EventHandler(this.btn_Delay_Click);
            // 
            // pBox1
            // 
            this.pBox1.BackColor = System.Drawing.Color.Transparent;
            this.pBox1.Controls.Add(this.speakControl19);
            this.pBox1.Controls.Add(this.speakControl18);
            this.pBox1.Controls.Add(this.speakControl17);
            this.pBox1.Controls.Add(this.speakControl16);
            this.pBox1.Controls.Add(this.Out3);
            this.pBox1.Controls.Add(this.speakControl1);
            this.pBox1.Controls.Add(this.speakControl15);
            this.pBox1.Controls.Add(this.speakControl13);
            this.pBox1.Controls.Add(this.speakControl12);
            this.pBox1.Controls.Add(this.speakControl11);
            this.pBox1.Controls.Add(this.speakControl10);
            this.pBox1.Controls.Add(this.speakControl9);
            this.pBox1.Controls.Add(this.speakControl8);
            this.pBox1.Controls.Add(this.speakControl7);
            this.pBox1.Controls.Add(this.speakControl6);
            this.pBox1.Controls.Add(this.speakControl5);
            this.pBox1.Controls.Add(this.Out5);
            this.pBox1.Controls.Add(this.speakControl4);
            this.pBox1.Controls.Add(this.speakControl3);
            this.pBox1.Controls.Add(this.Out1);
            this.pBox1.Controls.Add(this.speakControl2);
            this.pBox1.Controls.Add(this.speakControl14);
            this.pBox1.Controls.Add(this.Out6);
            this.pBox1.Controls.Add(this.Out7);
            this.pBox1.Controls.Add(this.pBox);
            this.pBox1.Controls.Add(this.btn_p);
            this.pBox1.Controls.Add(this.Out0);
            this.pBox1.Controls.Add(this.Out2);
            this.pBox1.Controls.Add(this.Out4);
            this.pBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBox1.Location = new System.Drawing.Point(1, 1);
            this.pBox1.Name = "pBox1";
            this.pBox1.Size = new System.Drawing.Size(270, 327);
            this.pBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox1.TabIndex = 67;
            this.pBox1.TabStop = false;
            this.pBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pBox1_Paint);
            // 
            // speakControl19
            // 
            this.speakControl19.Channel = "Out0";
            this.speakControl19.LeftRightKeyIncrement = 0.021F;
            this.speakControl19.Location = new System.Drawing.Point(137, 3);
            this.speakControl19.MaxValue = 4F;
            this.speakControl19.MinValue = 0F;
            this.speakControl19.MouseWheelIncrement = 0.021F;
            this.speakControl19.Name = "speakControl19";
            this.speakControl19.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl19.NormalHoverImage")));
            this.speakControl19.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl19.NormalImage")));
            this.speakControl19.Offset = 0;
            this.speakControl19.ReadOnly = false;
            this.speakControl19.Selected = false;
            this.speakControl19.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl19.SelectedImage")));
            this.speakControl19.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl19.SelectHoverImage")));
            this.speakControl19.ShowText = true;
            this.speakControl19.SideX = 3;
            this.speakControl19.SiteY = 2;
            this.speakControl19.Size = new System.Drawing.Size(46, 46);
            this.speakControl19.Speaker = 1;
            this.speakControl19.TabIndex = 70;
            this.speakControl19.TabStop = false;
            this.speakControl19.TextAlign = AppClient.SpeakControl.Align.Top;
            this.speakControl19.ToolTipText = null;
            this.speakControl19.Unit = "ms";
            this.speakControl19.UpDownKeyIncrement = 0.021F;
            this.speakControl19.Used = false;
            this.speakControl19.Value = 0F;
            // 
            // speakControl18
            // 
            this.speakControl18.Channel = "Out0";
            this.speakControl18.LeftRightKeyIncrement = 0.021F;
            this.speakControl18.Location = new System.Drawing.Point(213, 242);
            this.speakControl18.MaxValue = 4F;
            this.speakControl18.MinValue = 0F;
            this.speakControl18.MouseWheelIncrement = 0.021F;
            this.speakControl18.Name = "speakControl18";
            this.speakControl18.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl18.NormalHoverImage")));
            this.speakControl18.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl18.NormalImage")));
            this.speakControl18.Offset = 0;
            this.speakControl18.ReadOnly = false;
            this.speakControl18.Selected = false;
            this.speakControl18.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl18.SelectedImage")));
            this.speakControl18.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl18.SelectHoverImage")));
            this.speakControl18.ShowText = true;
            this.speakControl18.SideX = 2;
            this.speakControl18.SiteY = 1;
            this.speakControl18.Size = new System.Drawing.Size(46, 46);
            this.speakControl18.Speaker = 1;
            this.speakControl18.TabIndex = 61;
            this.speakControl18.TabStop = false;
            this.speakControl18.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl18.ToolTipText = null;
            this.speakControl18.Unit = "ms";
            this.speakControl18.UpDownKeyIncrement = 0.021F;
            this.speakControl18.Used = false;
            this.speakControl18.Value = 0F;
            // 
            // speakControl17
            // 
            this.speakControl17.Channel = "Out0";
            this.speakControl17.LeftRightKeyIncrement = 0.021F;
            this.speakControl17.Location = new System.Drawing.Point(16, 243);
            this.speakControl17.MaxValue = 4F;
            this.speakControl17.MinValue = 0F;
            this.speakControl17.MouseWheelIncrement = 0.021F;
            this.speakControl17.Name = "speakControl17";
            this.speakControl17.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl17.NormalHoverImage")));
            this.speakControl17.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl17.NormalImage")));
            this.speakControl17.Offset = 0;
            this.speakControl17.ReadOnly = false;
            this.speakControl17.Selected = false;
            this.speakControl17.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl17.SelectedImage")));
            this.speakControl17.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl17.SelectHoverImage")));
            this.speakControl17.ShowText = true;
            this.speakControl17.SideX = 1;
            this.speakControl17.SiteY = 1;
            this.speakControl17.Size = new System.Drawing.Size(46, 46);
            this.speakControl17.Speaker = 1;
            this.speakControl17.TabIndex = 69;
            this.speakControl17.TabStop = false;
            this.speakControl17.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl17.ToolTipText = null;
            this.speakControl17.Unit = "ms";
            this.speakControl17.UpDownKeyIncrement = 0.021F;
            this.speakControl17.Used = false;
            this.speakControl17.Value = 0F;
            // 
            // speakControl16
            // 
            this.speakControl16.Channel = "Out0";
            this.speakControl16.LeftRightKeyIncrement = 0.021F;
            this.speakControl16.Location = new System.Drawing.Point(137, 3);
            this.speakControl16.MaxValue = 4F;
            this.speakControl16.MinValue = 0F;
            this.speakControl16.MouseWheelIncrement = 0.021F;
            this.speakControl16.Name = "speakControl16";
            this.speakControl16.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl16.NormalHoverImage")));
            this.speakControl16.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl16.NormalImage")));
            this.speakControl16.Offset = 0;
            this.speakControl16.ReadOnly = false;
            this.speakControl16.Selected = false;
            this.speakControl16.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl16.SelectedImage")));
            this.speakControl16.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl16.SelectHoverImage")));
            this.speakControl16.ShowText = true;
            this.speakControl16.SideX = 3;
            this.speakControl16.SiteY = 2;
            this.speakControl16.Size = new System.Drawing.Size(46, 46);
            this.speakControl16.Speaker = 3;
            this.speakControl16.TabIndex = 69;
            this.speakControl16.TabStop = false;
            this.speakControl16.TextAlign = AppClient.SpeakControl.Align.Top;
            this.speakControl16.ToolTipText = null;
            this.speakControl16.Unit = "ms";
            this.speakControl16.UpDownKeyIncrement = 0.021F;
            this.speakControl16.Used = false;
            this.speakControl16.Value = 0F;
            // 
            // Out3
            // 
            this.Out3.Channel = "Out0";
            this.Out3.LeftRightKeyIncrement = 0.021F;
            this.Out3.Location = new System.Drawing.Point(213, 92);
            this.Out3.MaxValue = 6F;
            this.Out3.MinValue = 0F;
            this.Out3.MouseWheelIncrement = 0.021F;
            this.Out3.Name = "Out3";
            this.Out3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalHoverImage")));
            this.Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalImage")));
            this.Out3.Offset = 0;
            this.Out3.ReadOnly = false;
            this.Out3.Selected = false;
            this.Out3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out3.SelectedImage")));
            this.Out3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out3.SelectHoverImage")));
            this.Out3.ShowText = true;
            this.Out3.SideX = 2;
            this.Out3.SiteY = 0;
            this.Out3.Size = new System.Drawing.Size(46, 46);
            this.Out3.Speaker = 2;
            this.Out3.TabIndex = 57;
            this.Out3.TabStop = false;
            this.Out3.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.Out3.ToolTipText = null;
            this.Out3.Unit = "ms";
            this.Out3.UpDownKeyIncrement = 0.021F;
            this.Out3.Used = false;
            this.Out3.Value = 0F;
            // 
            // speakControl1
            // 
            this.speakControl1.Channel = "Out0";
            this.speakControl1.LeftRightKeyIncrement = 0.021F;
            this.speakControl1.Location = new System.Drawing.Point(124, 294);
            this.speakControl1.MaxValue = 4F;
            this.speakControl1.MinValue = 0F;
            this.speakControl1.MouseWheelIncrement = 0.021F;
            this.speakControl1.Name = "speakControl1";
            this.speakControl1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl1.NormalHoverImage")));
            this.speakControl1.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl1.NormalImage")));
            this.speakControl1.Offset = 0;
            this.speakControl1.ReadOnly = false;
            this.speakControl1.Selected = false;
            this.speakControl1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl1.SelectedImage")));
            this.speakControl1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl1.SelectHoverImage")));
            this.speakControl1.ShowText = true;
            this.speakControl1.SideX = 3;
            this.speakControl1.SiteY = 3;
            this.speakControl1.Size = new System.Drawing.Size(72, 25);
            this.speakControl1.Speaker = 8;
            this.speakControl1.TabIndex = 69;
            this.speakControl1.TabStop = false;
            this.speakControl1.TextAlign = AppClient.SpeakControl.Align.Right;
            this.speakControl1.ToolTipText = null;
            this.speakControl1.Unit = "ms";
            this.speakControl1.UpDownKeyIncrement = 0.021F;
            this.speakControl1.Used = false;
            this.speakControl1.Value = 0F;
            // 
            // speakControl15
            // 
            this.speakControl15.Channel = "Out0";
            this.speakControl15.LeftRightKeyIncrement = 0.021F;
            this.speakControl15.Location = new System.Drawing.Point(136, 2);
            this.speakControl15.MaxValue = 4F;
            this.speakControl15.MinValue = 0F;
            this.speakControl15.MouseWheelIncrement = 0.021F;
            this.speakControl15.Name = "speakControl15";
            this.speakControl15.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl15.NormalHoverImage")));
            this.speakControl15.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl15.NormalImage")));
            this.speakControl15.Offset = 0;
            this.speakControl15.ReadOnly = false;
            this.speakControl15.Selected = false;
            this.speakControl15.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl15.SelectedImage")));
            this.speakControl15.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl15.SelectHoverImage")));
            this.speakControl15.ShowText = true;
            this.speakControl15.SideX = 3;
            this.speakControl15.SiteY = 2;
            this.speakControl15.Size = new System.Drawing.Size(46, 46);
            this.speakControl15.Speaker = 7;
            this.speakControl15.TabIndex = 61;
            this.speakControl15.TabStop = false;
            this.speakControl15.TextAlign = AppClient.SpeakControl.Align.Top;
            this.speakControl15.ToolTipText = null;
            this.speakControl15.Unit = "ms";
            this.speakControl15.UpDownKeyIncrement = 0.021F;
            this.speakControl15.Used = false;
            this.speakControl15.Value = 0F;
            // 
            // speakControl13
            // 
            this.speakControl13.Channel = "Out0";
            this.speakControl13.LeftRightKeyIncrement = 0.021F;
            this.speakControl13.Location = new System.Drawing.Point(213, 242);
            this.speakControl13.MaxValue = 4F;
            this.speakControl13.MinValue = 0F;
            this.speakControl13.MouseWheelIncrement = 0.021F;
            this.speakControl13.Name = "speakControl13";
            this.speakControl13.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl13.NormalHoverImage")));
            this.speakControl13.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl13.NormalImage")));
            this.speakControl13.Offset = 0;
            this.speakControl13.ReadOnly = false;
            this.speakControl13.Selected = false;
            this.speakControl13.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl13.SelectedImage")));
            this.speakControl13.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl13.SelectHoverImage")));
            this.speakControl13.ShowText = true;
            this.speakControl13.SideX = 2;
            this.speakControl13.SiteY = 1;
            this.speakControl13.Size = new System.Drawing.Size(46, 46);
            this.speakControl13.Speaker = 7;
            this.speakControl13.TabIndex = 60;
            this.speakControl13.TabStop = false;
            this.speakControl13.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl13.ToolTipText = null;
            this.speakControl13.Unit = "ms";
            this.speakControl13.UpDownKeyIncrement = 0.021F;
            this.speakControl13.Used = false;
            this.speakControl13.Value = 0F;
            // 
            // speakControl12
            // 
            this.speakControl12.Channel = "Out0";
            this.speakControl12.LeftRightKeyIncrement = 0.021F;
            this.speakControl12.Location = new System.Drawing.Point(213, 203);
            this.speakControl12.MaxValue = 6F;
            this.speakControl12.MinValue = 0F;
            this.speakControl12.MouseWheelIncrement = 0.021F;
            this.speakControl12.Name = "speakControl12";
            this.speakControl12.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl12.NormalHoverImage")));
            this.speakControl12.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl12.NormalImage")));
            this.speakControl12.Offset = 0;
            this.speakControl12.ReadOnly = false;
            this.speakControl12.Selected = false;
            this.speakControl12.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl12.SelectedImage")));
            this.speakControl12.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl12.SelectHoverImage")));
            this.speakControl12.ShowText = true;
            this.speakControl12.SideX = 2;
            this.speakControl12.SiteY = 1;
            this.speakControl12.Size = new System.Drawing.Size(46, 39);
            this.speakControl12.Speaker = 4;
            this.speakControl12.TabIndex = 76;
            this.speakControl12.TabStop = false;
            this.speakControl12.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl12.ToolTipText = null;
            this.speakControl12.Unit = "ms";
            this.speakControl12.UpDownKeyIncrement = 0.021F;
            this.speakControl12.Used = false;
            this.speakControl12.Value = 0F;
            // 
            // speakControl11
            // 
            this.speakControl11.Channel = "Out0";
            this.speakControl11.LeftRightKeyIncrement = 0.021F;
            this.speakControl11.Location = new System.Drawing.Point(213, 138);
            this.speakControl11.MaxValue = 6F;
            this.speakControl11.MinValue = 0F;
            this.speakControl11.MouseWheelIncrement = 0.021F;
            this.speakControl11.Name = "speakControl11";
            this.speakControl11.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl11.NormalHoverImage")));
            this.speakControl11.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl11.NormalImage")));
            this.speakControl11.Offset = 0;
            this.speakControl11.ReadOnly = false;
            this.speakControl11.Selected = false;
            this.speakControl11.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl11.SelectedImage")));
            this.speakControl11.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl11.SelectHoverImage")));
            this.speakControl11.ShowText = true;
            this.speakControl11.SideX = 2;
            this.speakControl11.SiteY = 0;
            this.speakControl11.Size = new System.Drawing.Size(46, 46);
            this.speakControl11.Speaker = 3;
            this.speakControl11.TabIndex = 75;
            this.speakControl11.TabStop = false;
            this.speakControl11.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl11.ToolTipText = null;
            this.speakControl11.Unit = "ms";
            this.speakControl11.UpDownKeyIncrement = 0.021F;
            this.speakControl11.Used = false;
            this.speakControl11.Value = 0F;
            // 
            // speakControl10
            // 
            this.speakControl10.Channel = "Out0";
            this.speakControl10.LeftRightKeyIncrement = 0.021F;
            this.speakControl10.Location = new System.Drawing.Point(213, 138);
            this.speakControl10.MaxValue = 6F;
            this.speakControl10.MinValue = 0F;
            this.speakControl10.MouseWheelIncrement = 0.021F;
            this.speakControl10.Name = "speakControl10";
            this.speakControl10.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl10.NormalHoverImage")));
            this.speakControl10.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl10.NormalImage")));
            this.speakControl10.Offset = 0;
            this.speakControl10.ReadOnly = false;
            this.speakControl10.Selected = false;
            this.speakControl10.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl10.SelectedImage")));
            this.speakControl10.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl10.SelectHoverImage")));
            this.speakControl10.ShowText = true;
            this.speakControl10.SideX = 2;
            this.speakControl10.SiteY = 0;
            this.speakControl10.Size = new System.Drawing.Size(46, 46);
            this.speakControl10.Speaker = 7;
            this.speakControl10.TabIndex = 58;
            this.speakControl10.TabStop = false;
            this.speakControl10.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl10.ToolTipText = null;
            this.speakControl10.Unit = "ms";
            this.speakControl10.UpDownKeyIncrement = 0.021F;
            this.speakControl10.Used = false;
            this.speakControl10.Value = 0F;
            // 
            // speakControl9
            // 
            this.speakControl9.Channel = "Out0";
            this.speakControl9.LeftRightKeyIncrement = 0.021F;
            this.speakControl9.Location = new System.Drawing.Point(213, 138);
            this.speakControl9.MaxValue = 6F;
            this.speakControl9.MinValue = 0F;
            this.speakControl9.MouseWheelIncrement = 0.021F;
            this.speakControl9.Name = "speakControl9";
            this.speakControl9.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl9.NormalHoverImage")));
            this.speakControl9.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl9.NormalImage")));
            this.speakControl9.Offset = 0;
            this.speakControl9.ReadOnly = false;
            this.speakControl9.Selected = false;
            this.speakControl9.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl9.SelectedImage")));
            this.speakControl9.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl9.SelectHoverImage")));
            this.speakControl9.ShowText = true;
            this.speakControl9.SideX = 2;
            this.speakControl9.SiteY = 0;
            this.speakControl9.Size = new System.Drawing.Size(46, 46);
            this.speakControl9.Speaker = 1;
            this.speakControl9.TabIndex = 74;
            this.speakControl9.TabStop = false;
            this.speakControl9.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl9.ToolTipText = null;
            this.speakControl9.Unit = "ms";
            this.speakControl9.UpDownKeyIncrement = 0.021F;
            this.speakControl9.Used = false;
            this.speakControl9.Value = 0F;
            // 
            // speakControl8
            // 
            this.speakControl8.Channel = "Out0";
            this.speakControl8.LeftRightKeyIncrement = 0.021F;
            this.speakControl8.Location = new System.Drawing.Point(213, 92);
            this.speakControl8.MaxValue = 6F;
            this.speakControl8.MinValue = 0F;
            this.speakControl8.MouseWheelIncrement = 0.021F;
            this.speakControl8.Name = "speakControl8";
            this.speakControl8.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl8.NormalHoverImage")));
            this.speakControl8.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl8.NormalImage")));
            this.speakControl8.Offset = 0;
            this.speakControl8.ReadOnly = false;
            this.speakControl8.Selected = false;
            this.speakControl8.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl8.SelectedImage")));
            this.speakControl8.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl8.SelectHoverImage")));
            this.speakControl8.ShowText = true;
            this.speakControl8.SideX = 2;
            this.speakControl8.SiteY = 0;
            this.speakControl8.Size = new System.Drawing.Size(46, 46);
            this.speakControl8.Speaker = 6;
            this.speakControl8.TabIndex = 73;
            this.speakControl8.TabStop = false;
            this.speakControl8.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl8.ToolTipText = null;
            this.speakControl8.Unit = "ms";
            this.speakControl8.UpDownKeyIncrement = 0.021F;
            this.speakControl8.Used = false;
            this.speakControl8.Value = 0F;
            // 
            // speakControl7
            // 
            this.speakControl7.Channel = "Out0";
            this.speakControl7.LeftRightKeyIncrement = 0.021F;
            this.speakControl7.Location = new System.Drawing.Point(15, 242);
            this.speakControl7.MaxValue = 4F;
            this.speakControl7.MinValue = 0F;
            this.speakControl7.MouseWheelIncrement = 0.021F;
            this.speakControl7.Name = "speakControl7";
            this.speakControl7.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl7.NormalHoverImage")));
            this.speakControl7.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl7.NormalImage")));
            this.speakControl7.Offset = 0;
            this.speakControl7.ReadOnly = false;
            this.speakControl7.Selected = false;
            this.speakControl7.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl7.SelectedImage")));
            this.speakControl7.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl7.SelectHoverImage")));
            this.speakControl7.ShowText = true;
            this.speakControl7.SideX = 1;
            this.speakControl7.SiteY = 1;
            this.speakControl7.Size = new System.Drawing.Size(46, 46);
            this.speakControl7.Speaker = 7;
            this.speakControl7.TabIndex = 59;
            this.speakControl7.TabStop = false;
            this.speakControl7.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl7.ToolTipText = null;
            this.speakControl7.Unit = "ms";
            this.speakControl7.UpDownKeyIncrement = 0.021F;
            this.speakControl7.Used = false;
            this.speakControl7.Value = 0F;
            // 
            // speakControl6
            // 
            this.speakControl6.Channel = "Out0";
            this.speakControl6.LeftRightKeyIncrement = 0.021F;
            this.speakControl6.Location = new System.Drawing.Point(15, 203);
            this.speakControl6.MaxValue = 6F;
            this.speakControl6.MinValue = 0F;
            this.speakControl6.MouseWheelIncrement = 0.021F;
            this.speakControl6.Name = "speakControl6";
            this.speakControl6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl6.NormalHoverImage")));
            this.speakControl6.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl6.NormalImage")));
            this.speakControl6.Offset = 0;
            this.speakControl6.ReadOnly = false;
            this.speakControl6.Selected = false;
            this.speakControl6.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl6.SelectedImage")));
            this.speakControl6.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl6.SelectHoverImage")));
            this.speakControl6.ShowText = true;
            this.speakControl6.SideX = 1;
            this.speakControl6.SiteY = 1;
            this.speakControl6.Size = new System.Drawing.Size(46, 39);
            this.speakControl6.Speaker = 4;
            this.speakControl6.TabIndex = 72;
            this.speakControl6.TabStop = false;
            this.speakControl6.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl6.ToolTipText = null;
            this.speakControl6.Unit = "ms";
            this.speakControl6.UpDownKeyIncrement = 0.021F;
            this.speakControl6.Used = false;
            this.speakControl6.Value = 0F;
            // 
            // speakControl5
            // 
            this.speakControl5.Channel = "Out0";
            this.speakControl5.LeftRightKeyIncrement = 0.021F;
            this.speakControl5.Location = new System.Drawing.Point(15, 138);
            this.speakControl5.MaxValue = 6F;
            this.speakControl5.MinValue = 0F;
            this.speakControl5.MouseWheelIncrement = 0.021F;
            this.speakControl5.Name = "speakControl5";
            this.speakControl5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl5.NormalHoverImage")));
            this.speakControl5.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl5.NormalImage")));
            this.speakControl5.Offset = 0;
            this.speakControl5.ReadOnly = false;
            this.speakControl5.Selected = false;
            this.speakControl5.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl5.SelectedImage")));
            this.speakControl5.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl5.SelectHoverImage")));
            this.speakControl5.ShowText = true;
            this.speakControl5.SideX = 1;
            this.speakControl5.SiteY = 0;
            this.speakControl5.Size = new System.Drawing.Size(46, 46);
            this.speakControl5.Speaker = 3;
            this.speakControl5.TabIndex = 57;
            this.speakControl5.TabStop = false;
            this.speakControl5.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl5.ToolTipText = null;
            this.speakControl5.Unit = "ms";
            this.speakControl5.UpDownKeyIncrement = 0.021F;
            this.speakControl5.Used = false;
            this.speakControl5.Value = 0F;
            // 
            // Out5
            // 
            this.Out5.Channel = "Out0";
            this.Out5.LeftRightKeyIncrement = 0.021F;
            this.Out5.Location = new System.Drawing.Point(213, 242);
            this.Out5.MaxValue = 4F;
            this.Out5.MinValue = 0F;
            this.Out5.MouseWheelIncrement = 0.021F;
            this.Out5.Name = "Out5";
            this.Out5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out5.NormalHoverImage")));
            this.Out5.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out5.NormalImage")));
            this.Out5.Offset = 0;
            this.Out5.ReadOnly = false;
            this.Out5.Selected = false;
            this.Out5.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out5.SelectedImage")));
            this.Out5.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out5.SelectHoverImage")));
            this.Out5.ShowText = true;
            this.Out5.SideX = 2;
            this.Out5.SiteY = 1;
            this.Out5.Size = new System.Drawing.Size(46, 46);
            this.Out5.Speaker = 3;
            this.Out5.TabIndex = 59;
            this.Out5.TabStop = false;
            this.Out5.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.Out5.ToolTipText = null;
            this.Out5.Unit = "ms";
            this.Out5.UpDownKeyIncrement = 0.021F;
            this.Out5.Used = false;
            this.Out5.Value = 0F;
            // 
            // speakControl4
            // 
            this.speakControl4.Channel = "Out0";
            this.speakControl4.LeftRightKeyIncrement = 0.021F;
            this.speakControl4.Location = new System.Drawing.Point(15, 138);
            this.speakControl4.MaxValue = 6F;
            this.speakControl4.MinValue = 0F;
            this.speakControl4.MouseWheelIncrement = 0.021F;
            this.speakControl4.Name = "speakControl4";
            this.speakControl4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl4.NormalHoverImage")));
            this.speakControl4.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl4.NormalImage")));
            this.speakControl4.Offset = 0;
            this.speakControl4.ReadOnly = false;
            this.speakControl4.Selected = false;
            this.speakControl4.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl4.SelectedImage")));
            this.speakControl4.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl4.SelectHoverImage")));
            this.speakControl4.ShowText = true;
            this.speakControl4.SideX = 1;
            this.speakControl4.SiteY = 0;
            this.speakControl4.Size = new System.Drawing.Size(46, 46);
            this.speakControl4.Speaker = 7;
            this.speakControl4.TabIndex = 57;
            this.speakControl4.TabStop = false;
            this.speakControl4.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl4.ToolTipText = null;
            this.speakControl4.Unit = "ms";
            this.speakControl4.UpDownKeyIncrement = 0.021F;
            this.speakControl4.Used = false;
            this.speakControl4.Value = 0F;
            // 
            // speakControl3
            // 
            this.speakControl3.Channel = "Out0";
            this.speakControl3.LeftRightKeyIncrement = 0.021F;
            this.speakControl3.Location = new System.Drawing.Point(15, 138);
            this.speakControl3.MaxValue = 6F;
            this.speakControl3.MinValue = 0F;
            this.speakControl3.MouseWheelIncrement = 0.021F;
            this.speakControl3.Name = "speakControl3";
            this.speakControl3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl3.NormalHoverImage")));
            this.speakControl3.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl3.NormalImage")));
            this.speakControl3.Offset = 0;
            this.speakControl3.ReadOnly = false;
            this.speakControl3.Selected = false;
            this.speakControl3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl3.SelectedImage")));
            this.speakControl3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl3.SelectHoverImage")));
            this.speakControl3.ShowText = true;
            this.speakControl3.SideX = 1;
            this.speakControl3.SiteY = 0;
            this.speakControl3.Size = new System.Drawing.Size(46, 46);
            this.speakControl3.Speaker = 1;
            this.speakControl3.TabIndex = 71;
            this.speakControl3.TabStop = false;
            this.speakControl3.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl3.ToolTipText = null;
            this.speakControl3.Unit = "ms";
            this.speakControl3.UpDownKeyIncrement = 0.021F;
            this.speakControl3.Used = false;
            this.speakControl3.Value = 0F;
            // 
            // Out1
            // 
            this.Out1.Channel = "Out0";
            this.Out1.LeftRightKeyIncrement = 0.021F;
            this.Out1.Location = new System.Drawing.Point(213, 53);
            this.Out1.MaxValue = 6F;
            this.Out1.MinValue = 0F;
            this.Out1.MouseWheelIncrement = 0.021F;
            this.Out1.Name = "Out1";
            this.Out1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalHoverImage")));
            this.Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalImage")));
            this.Out1.Offset = 0;
            this.Out1.ReadOnly = false;
            this.Out1.Selected = false;
            this.Out1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out1.SelectedImage")));
            this.Out1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out1.SelectHoverImage")));
            this.Out1.ShowText = true;
            this.Out1.SideX = 2;
            this.Out1.SiteY = 0;
            this.Out1.Size = new System.Drawing.Size(46, 39);
            this.Out1.Speaker = 4;
            this.Out1.TabIndex = 55;
            this.Out1.TabStop = false;
            this.Out1.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.Out1.ToolTipText = null;
            this.Out1.Unit = "ms";
            this.Out1.UpDownKeyIncrement = 0.021F;
            this.Out1.Used = false;
            this.Out1.Value = 0F;
            // 
            // speakControl2
            // 
            this.speakControl2.Channel = "Out0";
            this.speakControl2.LeftRightKeyIncrement = 0.021F;
            this.speakControl2.Location = new System.Drawing.Point(15, 92);
            this.speakControl2.MaxValue = 6F;
            this.speakControl2.MinValue = 0F;
            this.speakControl2.MouseWheelIncrement = 0.021F;
            this.speakControl2.Name = "speakControl2";
            this.speakControl2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl2.NormalHoverImage")));
            this.speakControl2.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl2.NormalImage")));
            this.speakControl2.Offset = 0;
            this.speakControl2.ReadOnly = false;
            this.speakControl2.Selected = false;
            this.speakControl2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl2.SelectedImage")));
            this.speakControl2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl2.SelectHoverImage")));
            this.speakControl2.ShowText = true;
            this.speakControl2.SideX = 1;
            this.speakControl2.SiteY = 0;
            this.speakControl2.Size = new System.Drawing.Size(46, 46);
            this.speakControl2.Speaker = 6;
            this.speakControl2.TabIndex = 70;
            this.speakControl2.TabStop = false;
            this.speakControl2.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.speakControl2.ToolTipText = null;
            this.speakControl2.Unit = "ms";
            this.speakControl2.UpDownKeyIncrement = 0.021F;
            this.speakControl2.Used = false;
            this.speakControl2.Value = 0F;
            // 
            // speakControl14
            // 
            this.speakControl14.BackColor = System.Drawing.Color.Transparent;
            this.speakControl14.Channel = "Out0";
            this.speakControl14.LeftRightKeyIncrement = 0.021F;
            this.speakControl14.Location = new System.Drawing.Point(88, 4);
            this.speakControl14.MaxValue = 6F;
            this.speakControl14.MinValue = 0F;
            this.speakControl14.MouseWheelIncrement = 0.021F;
            this.speakControl14.Name = "speakControl14";
            this.speakControl14.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl14.NormalHoverImage")));
            this.speakControl14.NormalImage = ((System.Drawing.Image)(resources.GetObject("speakControl14.NormalImage")));
            this.speakControl14.Offset = 0;
            this.speakControl14.ReadOnly = false;
            this.speakControl14.Selected = false;
            this.speakControl14.SelectedImage = ((System.Drawing.Image)(resources.GetObject("speakControl14.SelectedImage")));
            this.speakControl14.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("speakControl14.SelectHoverImage")));
            this.speakControl14.ShowText = true;
            this.speakControl14.SideX = 3;
            this.speakControl14.SiteY = 2;
            this.speakControl14.Size = new System.Drawing.Size(46, 39);
            this.speakControl14.Speaker = 4;
            this.speakControl14.TabIndex = 56;
            this.speakControl14.TabStop = false;
            this.speakControl14.TextAlign = AppClient.SpeakControl.Align.Top;
            this.speakControl14.ToolTipText = null;
            this.speakControl14.Unit = "ms";
            this.speakControl14.UpDownKeyIncrement = 0.021F;
            this.speakControl14.Used = false;
            this.speakControl14.Value = 0F;
            // 
            // Out6
            // 
            this.Out6.Channel = "Out0";
            this.Out6.LeftRightKeyIncrement = 0.021F;
            this.Out6.Location = new System.Drawing.Point(44, 293);
            this.Out6.MaxValue = 4F;
            this.Out6.MinValue = 0F;
            this.Out6.MouseWheelIncrement = 0.021F;
            this.Out6.Name = "Out6";
            this.Out6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out6.NormalHoverImage")));
            this.Out6.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out6.NormalImage")));
            this.Out6.Offset = 0;
            this.Out6.ReadOnly = false;
            this.Out6.Selected = false;
            this.Out6.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out6.SelectedImage")));
            this.Out6.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out6.SelectHoverImage")));
            this.Out6.ShowText = true;
            this.Out6.SideX = 1;
            this.Out6.SiteY = 3;
            this.Out6.Size = new System.Drawing.Size(72, 25);
            this.Out6.Speaker = 8;
            this.Out6.TabIndex = 60;
            this.Out6.TabStop = false;
            this.Out6.TextAlign = AppClient.SpeakControl.Align.Left;
            this.Out6.ToolTipText = null;
            this.Out6.Unit = "ms";
            this.Out6.UpDownKeyIncrement = 0.021F;
            this.Out6.Used = false;
            this.Out6.Value = 0F;
            // 
            // Out7
            // 
            this.Out7.Channel = "Out0";
            this.Out7.LeftRightKeyIncrement = 0.021F;
            this.Out7.Location = new System.Drawing.Point(154, 293);
            this.Out7.MaxValue = 4F;
            this.Out7.MinValue = 0F;
            this.Out7.MouseWheelIncrement = 0.021F;
            this.Out7.Name = "Out7";
            this.Out7.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out7.NormalHoverImage")));
            this.Out7.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out7.NormalImage")));
            this.Out7.Offset = 0;
            this.Out7.ReadOnly = false;
            this.Out7.Selected = false;
            this.Out7.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out7.SelectedImage")));
            this.Out7.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out7.SelectHoverImage")));
            this.Out7.ShowText = true;
            this.Out7.SideX = 2;
            this.Out7.SiteY = 3;
            this.Out7.Size = new System.Drawing.Size(72, 25);
            this.Out7.Speaker = 8;
            this.Out7.TabIndex = 61;
            this.Out7.TabStop = false;
            this.Out7.TextAlign = AppClient.SpeakControl.Align.Right;
            this.Out7.ToolTipText = null;
            this.Out7.Unit = "ms";
            this.Out7.UpDownKeyIncrement = 0.021F;
            this.Out7.Used = false;
            this.Out7.Value = 0F;
            // 
            // pBox
            // 
            this.pBox.BackColor = System.Drawing.Color.Transparent;
            this.pBox.Border3DStyle = WinCtls.MyPanel.BorderMode.TopBottom;
            this.pBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pBox.Location = new System.Drawing.Point(66, 49);
            this.pBox.MouseWheelScroll = true;
            this.pBox.Name = "pBox";
            this.pBox.Padding = new System.Windows.Forms.Padding(0);
            this.pBox.Size = new System.Drawing.Size(140, 246);
            this.pBox.TabIndex = 50;
            // 
            // btn_p
            // 
            this.btn_p.Image = ((System.Drawing.Image)(resources.GetObject("btn_p.Image")));
            this.btn_p.Location = new System.Drawing.Point(112, 94);
            this.btn_p.Name = "btn_p";
            this.btn_p.Size = new System.Drawing.Size(28, 28);
            this.btn_p.TabIndex = 61;
            this.btn_p.TabStop = false;
            this.btn_p.Visible = false;
            // 
            // Out0
            // 
            this.Out0.Channel = "Out0";
            this.Out0.LeftRightKeyIncrement = 0.021F;
            this.Out0.Location = new System.Drawing.Point(14, 52);
            this.Out0.MaxValue = 6F;
            this.Out0.MinValue = 0F;
            this.Out0.MouseWheelIncrement = 0.021F;
            this.Out0.Name = "Out0";
            this.Out0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalHoverImage")));
            this.Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalImage")));
            this.Out0.Offset = 0;
            this.Out0.ReadOnly = false;
            this.Out0.Selected = true;
            this.Out0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out0.SelectedImage")));
            this.Out0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out0.SelectHoverImage")));
            this.Out0.ShowText = true;
            this.Out0.SideX = 1;
            this.Out0.SiteY = 0;
            this.Out0.Size = new System.Drawing.Size(46, 39);
            this.Out0.Speaker = 4;
            this.Out0.TabIndex = 54;
            this.Out0.TabStop = false;
            this.Out0.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.Out0.ToolTipText = null;
            this.Out0.Unit = "ms";
            this.Out0.UpDownKeyIncrement = 0.021F;
            this.Out0.Used = false;
            this.Out0.Value = 0F;
            // 
            // Out2
            // 
            this.Out2.Channel = "Out0";
            this.Out2.LeftRightKeyIncrement = 0.021F;
            this.Out2.Location = new System.Drawing.Point(14, 93);
            this.Out2.MaxValue = 6F;
            this.Out2.MinValue = 0F;
            this.Out2.MouseWheelIncrement = 0.021F;
            this.Out2.Name = "Out2";
            this.Out2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalHoverImage")));
            this.Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalImage")));
            this.Out2.Offset = 0;
            this.Out2.ReadOnly = false;
            this.Out2.Selected = false;
            this.Out2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out2.SelectedImage")));
            this.Out2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out2.SelectHoverImage")));
            this.Out2.ShowText = true;
            this.Out2.SideX = 1;
            this.Out2.SiteY = 0;
            this.Out2.Size = new System.Drawing.Size(46, 46);
            this.Out2.Speaker = 2;
            this.Out2.TabIndex = 56;
            this.Out2.TabStop = false;
            this.Out2.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.Out2.ToolTipText = null;
            this.Out2.Unit = "ms";
            this.Out2.UpDownKeyIncrement = 0.021F;
            this.Out2.Used = false;
            this.Out2.Value = 0F;
            // 
            // Out4
            // 
            this.Out4.Channel = "Out0";
            this.Out4.LeftRightKeyIncrement = 0.021F;
            this.Out4.Location = new System.Drawing.Point(14, 241);
            this.Out4.MaxValue = 4F;
            this.Out4.MinValue = 0F;
            this.Out4.MouseWheelIncrement = 0.021F;
            this.Out4.Name = "Out4";
            this.Out4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out4.NormalHoverImage")));
            this.Out4.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out4.NormalImage")));
            this.Out4.Offset = 0;
            this.Out4.ReadOnly = false;
            this.Out4.Selected = false;
            this.Out4.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out4.SelectedImage")));
            this.Out4.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out4.SelectHoverImage")));
            this.Out4.ShowText = true;
            this.Out4.SideX = 1;
            this.Out4.SiteY = 1;
            this.Out4.Size = new System.Drawing.Size(46, 46);
            this.Out4.Speaker = 3;
            this.Out4.TabIndex = 58;
            this.Out4.TabStop = false;
            this.Out4.TextAlign = AppClient.SpeakControl.Align.Bottom;
            this.Out4.ToolTipText = null;
            this.Out4.Unit = "ms";
            this.Out4.UpDownKeyIncrement = 0.021F;
            this.Out4.Used = false;
            this.Out4.Value = 0F;
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = "0";
            this.tm_Send.Interval = 200D;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // tm_Delay
            // 
            this.tm_Delay.Channel = null;
            this.tm_Delay.EqIndex = 0;
            this.tm_Delay.HlpfType = "0";
            this.tm_Delay.Interval = 200D;
            this.tm_Delay.SynchronizingObject = this;
            this.tm_Delay.Tag = null;
            // 
            // Frm003
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(55)))), ((int)(((byte)(63)))));
            this.ClientSize = new System.Drawing.Size(273, 330);
            this.Controls.Add(this.pnl_Spk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm003";
            this.Text = "Frm003";
            this.pMenu_Delay.ResumeLayout(false);
            this.pMenu_Type.ResumeLayout(false);
            this.pnl_Spk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).EndInit();
            this.pBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speakControl19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Delay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyPanel pnl_Spk;
        private SpeakControl Out1;
        private SpeakControl Out4;
        private SpeakControl Out2;
        private SpeakControl Out0;
        private SpeakControl Out5;
        private SpeakControl Out3;
        private WinCtls.MyTimer tm_Send;
        private WinCtls.MyContextMenuStrip pMenu_Delay;
        private System.Windows.Forms.ToolStripMenuItem ts_ms;
        private System.Windows.Forms.ToolStripMenuItem ts_cm;
        private System.Windows.Forms.ToolStripMenuItem ts_inch;
        private System.Windows.Forms.PictureBox btn_p;
        private WinCtls.MyTimer tm_Delay;
        private SpeakControl Out6;
        private SpeakControl Out7;
        private WinCtls.MyBaseButton btn_Delay;
        private WinCtls.MyPanel pBox;
        private System.Windows.Forms.PictureBox pBox1;
        private WinCtls.MyContextMenuStrip pMenu_Type;
        private System.Windows.Forms.ToolStripMenuItem ts_Param;
        private System.Windows.Forms.ToolStripMenuItem ts_Grap;
        private System.Windows.Forms.ToolStripMenuItem ts_Bypass;
        private WinCtls.MyBaseButton btn_DelayMd;
        private SpeakControl speakControl1;
        private SpeakControl speakControl2;
        private SpeakControl speakControl5;
        private SpeakControl speakControl4;
        private SpeakControl speakControl3;
        private SpeakControl speakControl6;
        private SpeakControl speakControl7;
        private SpeakControl speakControl13;
        private SpeakControl speakControl12;
        private SpeakControl speakControl11;
        private SpeakControl speakControl10;
        private SpeakControl speakControl9;
        private SpeakControl speakControl8;
        private SpeakControl speakControl14;
        private SpeakControl speakControl15;
        private SpeakControl speakControl16;
        private SpeakControl speakControl18;
        private SpeakControl speakControl17;
        private SpeakControl speakControl19;
    }
}
