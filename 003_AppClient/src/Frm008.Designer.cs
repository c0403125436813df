namespace AppClient
{
    partial class Frm008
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm008));
            this.ts_00 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_30 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_50 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_80 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_100 = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenu_Atten = new WinCtls.MyContextMenuStrip();
            this.myPanel3 = new WinCtls.MyPanel();
            this.pnl_Src = new WinCtls.MyPanel();
            this.line_8 = new WinCtls.MyLine();
            this.line_7 = new WinCtls.MyLine();
            this.line_6 = new WinCtls.MyLine();
            this.line_5 = new WinCtls.MyLine();
            this.line_4 = new WinCtls.MyLine();
            this.line_3 = new WinCtls.MyLine();
            this.line_2 = new WinCtls.MyLine();
            this.line_1 = new WinCtls.MyLine();
            this.pnl_Atten = new WinCtls.MyPanel();
            this.btn_SrcAtt = new WinCtls.MyBaseButton();
            this.myLable1 = new WinCtls.MyLable();
            this.myLine1 = new WinCtls.MyLine();
            this.src_0 = new AppClient.SrcItem();
            this.src_8 = new AppClient.SrcItem();
            this.src_7 = new AppClient.SrcItem();
            this.src_6 = new AppClient.SrcItem();
            this.src_5 = new AppClient.SrcItem();
            this.src_4 = new AppClient.SrcItem();
            this.src_3 = new AppClient.SrcItem();
            this.src_2 = new AppClient.SrcItem();
            this.src_1 = new AppClient.SrcItem();
            this.mpnl = new AppClient.MovePanel();
            this.lbl_Text = new WinCtls.MyLable();
            this.btn_Close = new WinCtls.MyImageButton();
            this.pMenu_Atten.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.pnl_Src.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.line_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_1)).BeginInit();
            this.pnl_Atten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_1)).BeginInit();
            this.mpnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // ts_00
            // 
            this.ts_00.AutoSize = false;
            this.ts_00.Name = "ts_00";
            this.ts_00.Size = new System.Drawing.Size(127, 22);
            this.ts_00.Tag = "0";
            this.ts_00.Text = "0%";
            // 
            // ts_30
            // 
            this.ts_30.AutoSize = false;
            this.ts_30.Name = "ts_30";
            this.ts_30.Size = new System.Drawing.Size(127, 22);
            this.ts_30.Tag = "30";
            this.ts_30.Text = "30%";
            // 
            // ts_50
            // 
            this.ts_50.AutoSize = false;
            this.ts_50.Name = "ts_50";
            this.ts_50.Size = new System.Drawing.Size(127, 22);
            this.ts_50.Tag = "50";
            this.ts_50.Text = "50%";
            // 
            // ts_80
            // 
            this.ts_80.AutoSize = false;
            this.ts_80.Name = "ts_80";
            this.ts_80.Size = new System.Drawing.Size(127, 22);
            this.ts_80.Tag = "80";
            this.ts_80.Text = "80%";
            // 
            // ts_100
            // 
            this.ts_100.AutoSize = false;
            this.ts_100.Name = "ts_100";
            this.ts_100.Size = new System.Drawing.Size(127, 22);
            this.ts_100.Tag = "100";
            this.ts_100.Text = "100%";
            // 
            // pMenu_Atten
            // 
            this.pMenu_Atten.Arrow = System.Drawing.Color.Black;
            this.pMenu_Atten.AutoSize = false;
            this.pMenu_Atten.Back = System.Drawing.Color.FromArgb(38, 38, 38);
            this.pMenu_Atten.BackRadius = 4;
            this.pMenu_Atten.Base = System.Drawing.Color.LightGray;
            this.pMenu_Atten.DropDownImageSeparator = System.Drawing.Color.DimGray;
            this.pMenu_Atten.Fore = System.Drawing.Color.LightGray;
            this.pMenu_Atten.HoverFore = System.Drawing.Color.White;
            this.pMenu_Atten.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.pMenu_Atten.ItemAnamorphosis = false;
            this.pMenu_Atten.ItemBorder = System.Drawing.Color.Gray;
            this.pMenu_Atten.ItemBorderShow = true;
            this.pMenu_Atten.ItemHover = System.Drawing.Color.FromArgb(171, 114, 30);
            this.pMenu_Atten.ItemPressed = System.Drawing.Color.FromArgb(171, 114, 30);
            this.pMenu_Atten.ItemRadius = 4;
            this.pMenu_Atten.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Atten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_00,
            this.ts_30,
            this.ts_50,
            this.ts_80,
            this.ts_100});
            this.pMenu_Atten.ItemSplitter = System.Drawing.Color.FromArgb(20, 20, 20);
            this.pMenu_Atten.Name = "pMenu";
            this.pMenu_Atten.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Atten.ShowImageMargin = false;
            this.pMenu_Atten.Size = new System.Drawing.Size(128, 114);
            this.pMenu_Atten.TitleAnamorphosis = true;
            this.pMenu_Atten.TitleColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.pMenu_Atten.TitleRadius = 4;
            this.pMenu_Atten.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // myPanel3
            // 
            this.myPanel3.BaseColor = System.Drawing.Color.Transparent;
            this.myPanel3.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(75, 88, 100);
            this.myPanel3.BorderWith = 2F;
            this.myPanel3.Controls.Add(this.pnl_Src);
            this.myPanel3.Controls.Add(this.pnl_Atten);
            this.myPanel3.Controls.Add(this.mpnl);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(243, 355);
            this.myPanel3.TabIndex = 16;
            // 
            // pnl_Src
            // 
            this.pnl_Src.BaseColor = System.Drawing.Color.Transparent;
            this.pnl_Src.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.pnl_Src.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Src.Controls.Add(this.src_0);
            this.pnl_Src.Controls.Add(this.line_8);
            this.pnl_Src.Controls.Add(this.src_8);
            this.pnl_Src.Controls.Add(this.line_7);
            this.pnl_Src.Controls.Add(this.src_7);
            this.pnl_Src.Controls.Add(this.line_6);
            this.pnl_Src.Controls.Add(this.src_6);
            this.pnl_Src.Controls.Add(this.line_5);
            this.pnl_Src.Controls.Add(this.src_5);
            this.pnl_Src.Controls.Add(this.line_4);
            this.pnl_Src.Controls.Add(this.src_4);
            this.pnl_Src.Controls.Add(this.line_3);
            this.pnl_Src.Controls.Add(this.src_3);
            this.pnl_Src.Controls.Add(this.line_2);
            this.pnl_Src.Controls.Add(this.src_2);
            this.pnl_Src.Controls.Add(this.line_1);
            this.pnl_Src.Controls.Add(this.src_1);
            this.pnl_Src.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Src.Location = new System.Drawing.Point(2, 62);
            this.pnl_Src.Margin = new System.Windows.Forms.Padding(10);
            this.pnl_Src.MouseWheelScroll = true;
            this.pnl_Src.Name = "pnl_Src";
            this.pnl_Src.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pnl_Src.Size = new System.Drawing.Size(239, 291);
            this.pnl_Src.TabIndex = 10;
            // 
            // line_8
            // 
            this.line_8.BackColor = System.Drawing.Color.Transparent;
            this.line_8.Dock = System.Windows.Forms.DockStyle.Top;
            this.line_8.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.line_8.LineColor = System.Drawing.Color.FromArgb(50, 75, 88, 100);
            this.line_8.Location = new System.Drawing.Point(6, 255);
            this.line_8.Name = "line_8";
            this.line_8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.line_8.Size = new System.Drawing.Size(227, 2);
            this.line_8.TabIndex = 25;
            this.line_8.TabStop = false;
            // 
            // line_7
            // 
            this.line_7.BackColor = System.Drawing.Color.Transparent;
            this.line_7.Dock = System.Windows.Forms.DockStyle.Top;
            this.line_7.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.line_7.LineColor = System.Drawing.Color.FromArgb(50, 75, 88, 100);
            this.line_7.Location = new System.Drawing.Point(6, 223);
            this.line_7.Name = "line_7";
            this.line_7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.line_7.Size = new System.Drawing.Size(227, 2);
            this.line_7.TabIndex = 23;
            this.line_7.TabStop = false;
            // 
            // line_6
            // 
            this.line_6.BackColor = System.Drawing.Color.Transparent;
            this.line_6.Dock = System.Windows.Forms.DockStyle.Top;
            this.line_6.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.line_6.LineColor = System.Drawing.Color.FromArgb(50, 75, 88, 100);
            this.line_6.Location = new System.Drawing.Point(6, 191);
            this.line_6.Name = "line_6";
            this.line_6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.line_6.Size = new System.Drawing.Size(227, 2);
            this.line_6.TabIndex = 22;
            this.line_6.TabStop = false;
            // 
            // line_5
            // 
            this.line_5.BackColor = System.Drawing.Color.Transparent;
            this.line_5.Dock = System.Windows.Forms.DockStyle.Top;
            this.line_5.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.line_5.LineColor = System.Drawing.Color.FromArgb(50, 75, 88, 100);
            this.line_5.Location = new System.Drawing.Point(6, 159);
            this.line_5.Name = "line_5";
            this.line_5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.line_5.Size = new System.Drawing.Size(227, 2);
            this.line_5.TabIndex = 21;
            this.line_5.TabStop = false;
            // 
            // line_4
            // 
            this.line_4.BackColor = System.Drawing.Color.Transparent;
            this.line_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.line_4.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.line_4.LineColor = System.Drawing.Color.FromArgb(50, 75, 88, 100);
            this.line_4.Location = new System.Drawing.Point(6, 127);
            this.line_4.Name = "line_4";
            this.line_4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.line_4.Size = new System.Drawing.Size(227, 2);
            this.line_4.TabIndex = 20;
            this.line_4.TabStop = false;
            // 
            // line_3
            // 
            this.line_3.BackColor = System.Drawing.Color.Transparent;
            this.line_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.line_3.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.line_3.LineColor = System.Drawing.Color.FromArgb(50, 75, 88, 100);
            this.line_3.Location = new System.Drawing.Point(6, 95);
            this.line_3.Name = "line_3";
            this.line_3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.line_3.Size = new System.Drawing.Size(227, 2);
            this.line_3.TabIndex = 19;
            this.line_3.TabStop = false;
            // 
            // line_2
            // 
            this.line_2.BackColor = System.Drawing.Color.Transparent;
            this.line_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.line_2.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.line_2.LineColor = System.Drawing.Color.FromArgb(50, 75, 88, 100);
            this.line_2.Location = new System.Drawing.Point(6, 63);
            this.line_2.Name = "line_2";
            this.line_2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.line_2.Size = new System.Drawing.Size(227, 2);
            this.line_2.TabIndex = 18;
            this.line_2.TabStop = false;
            // 
            // line_1
            // 
            this.line_1.BackColor = System.Drawing.Color.Transparent;
            this.line_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.line_1.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.line_1.LineColor = System.Drawing.Color.FromArgb(50, 75, 88, 100);
            this.line_1.Location = new System.Drawing.Point(6, 31);
            this.line_1.Name = "line_1";
            this.line_1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.line_1.Size = new System.Drawing.Size(227, 2);
            this.line_1.TabIndex = 4;
            this.line_1.TabStop = false;
            // 
            // pnl_Atten
            // 
            this.pnl_Atten.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Atten.BaseColor = System.Drawing.Color.Transparent;
            this.pnl_Atten.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.pnl_Atten.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Atten.Controls.Add(this.btn_SrcAtt);
            this.pnl_Atten.Controls.Add(this.myLable1);
            this.pnl_Atten.Controls.Add(this.myLine1);
            this.pnl_Atten.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Atten.Location = new System.Drawing.Point(2, 28);
            this.pnl_Atten.MouseWheelScroll = true;
            this.pnl_Atten.Name = "pnl_Atten";
            this.pnl_Atten.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Atten.Size = new System.Drawing.Size(239, 34);
            this.pnl_Atten.TabIndex = 9;
            // 
            // btn_SrcAtt
            // 
            this.btn_SrcAtt.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_SrcAtt.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_SrcAtt.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_SrcAtt.Location = new System.Drawing.Point(156, 6);
            this.btn_SrcAtt.Name = "btn_SrcAtt";
            this.btn_SrcAtt.Radius = 1;
            this.btn_SrcAtt.ShowDown = true;
            this.btn_SrcAtt.ShowNice = true;
            this.btn_SrcAtt.Size = new System.Drawing.Size(77, 21);
            this.btn_SrcAtt.TabIndex = 77;
            this.btn_SrcAtt.Text = "30%";
            this.btn_SrcAtt.TriColor = System.Drawing.Color.Silver;
            this.btn_SrcAtt.TriRight = 4F;
            this.btn_SrcAtt.UseVisualStyleBackColor = false;
            this.btn_SrcAtt.Click += new System.EventHandler(this.btn_SrcAtt_Click);
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.BackColor = System.Drawing.Color.Transparent;
            this.myLable1.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable1.Location = new System.Drawing.Point(10, 9);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(65, 12);
            this.myLable1.TabIndex = 76;
            this.myLable1.Text = "主音源衰减";
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLine1
            // 
            this.myLine1.BackColor = System.Drawing.Color.Transparent;
            this.myLine1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myLine1.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.myLine1.LineColor = System.Drawing.Color.Black;
            this.myLine1.Location = new System.Drawing.Point(1, 30);
            this.myLine1.Name = "myLine1";
            this.myLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine1.Size = new System.Drawing.Size(237, 3);
            this.myLine1.TabIndex = 1;
            this.myLine1.TabStop = false;
            // 
            // src_0
            // 
            this.src_0.Actived = true;
            this.src_0.ActvIco = ((System.Drawing.Image)(resources.GetObject("src_0.ActvIco")));
            this.src_0.BackColor = System.Drawing.Color.Transparent;
            this.src_0.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.src_0.DisIco = ((System.Drawing.Image)(resources.GetObject("src_0.DisIco")));
            this.src_0.Dock = System.Windows.Forms.DockStyle.Top;
            this.src_0.Ico = ((System.Drawing.Image)(resources.GetObject("src_0.Ico")));
            this.src_0.IText = "关闭";
            this.src_0.Location = new System.Drawing.Point(6, 257);
            this.src_0.Name = "src_0";
            this.src_0.NorIco = ((System.Drawing.Image)(resources.GetObject("src_0.NorIco")));
            this.src_0.Size = new System.Drawing.Size(227, 30);
            this.src_0.Src = 0;
            this.src_0.TabIndex = 2;
            this.src_0.TabStop = false;
            // 
            // src_8
            // 
            this.src_8.Actived = false;
            this.src_8.ActvIco = ((System.Drawing.Image)(resources.GetObject("src_8.ActvIco")));
            this.src_8.BackColor = System.Drawing.Color.Transparent;
            this.src_8.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.src_8.DisIco = ((System.Drawing.Image)(resources.GetObject("src_8.DisIco")));
            this.src_8.Dock = System.Windows.Forms.DockStyle.Top;
            this.src_8.Ico = ((System.Drawing.Image)(resources.GetObject("src_8.Ico")));
            this.src_8.IText = "同轴";
            this.src_8.Location = new System.Drawing.Point(6, 225);
            this.src_8.Name = "src_8";
            this.src_8.NorIco = ((System.Drawing.Image)(resources.GetObject("src_8.NorIco")));
            this.src_8.Size = new System.Drawing.Size(227, 30);
            this.src_8.Src = 8;
            this.src_8.TabIndex = 24;
            this.src_8.TabStop = false;
            // 
            // src_7
            // 
            this.src_7.Actived = false;
            this.src_7.ActvIco = ((System.Drawing.Image)(resources.GetObject("src_7.ActvIco")));
            this.src_7.BackColor = System.Drawing.Color.Transparent;
            this.src_7.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.src_7.DisIco = ((System.Drawing.Image)(resources.GetObject("src_7.DisIco")));
            this.src_7.Dock = System.Windows.Forms.DockStyle.Top;
            this.src_7.Ico = ((System.Drawing.Image)(resources.GetObject("src_7.Ico")));
            this.src_7.IText = "低电平";
            this.src_7.Location = new System.Drawing.Point(6, 193);
            this.src_7.Name = "src_7";
            this.src_7.NorIco = ((System.Drawing.Image)(resources.GetObject("src_7.NorIco")));
            this.src_7.Size = new System.Drawing.Size(227, 30);
            this.src_7.Src = 7;
            this.src_7.TabIndex = 9;
            this.src_7.TabStop = false;
            // 
            // src_6
            // 
            this.src_6.Actived = false;
            this.src_6.ActvIco = ((System.Drawing.Image)(resources.GetObject("src_6.ActvIco")));
            this.src_6.BackColor = System.Drawing.Color.Transparent;
            this.src_6.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.src_6.DisIco = ((System.Drawing.Image)(resources.GetObject("src_6.DisIco")));
            this.src_6.Dock = System.Windows.Forms.DockStyle.Top;
            this.src_6.Ico = ((System.Drawing.Image)(resources.GetObject("src_6.Ico")));
            this.src_6.IText = "数字";
            this.src_6.Location = new System.Drawing.Point(6, 161);
            this.src_6.Name = "src_6";
            this.src_6.NorIco = ((System.Drawing.Image)(resources.GetObject("src_6.NorIco")));
            this.src_6.Size = new System.Drawing.Size(227, 30);
            this.src_6.Src = 6;
            this.src_6.TabIndex = 8;
            this.src_6.TabStop = false;
            // 
            // src_5
            // 
            this.src_5.Actived = false;
            this.src_5.ActvIco = ((System.Drawing.Image)(resources.GetObject("src_5.ActvIco")));
            this.src_5.BackColor = System.Drawing.Color.Transparent;
            this.src_5.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.src_5.DisIco = ((System.Drawing.Image)(resources.GetObject("src_5.DisIco")));
            this.src_5.Dock = System.Windows.Forms.DockStyle.Top;
            this.src_5.Ico = ((System.Drawing.Image)(resources.GetObject("src_5.Ico")));
            this.src_5.IText = "Type C";
            this.src_5.Location = new System.Drawing.Point(6, 129);
            this.src_5.Name = "src_5";
            this.src_5.NorIco = ((System.Drawing.Image)(resources.GetObject("src_5.NorIco")));
            this.src_5.Size = new System.Drawing.Size(227, 30);
            this.src_5.Src = 5;
            this.src_5.TabIndex = 7;
            this.src_5.TabStop = false;
            // 
            // src_4
            // 
            this.src_4.Actived = false;
            this.src_4.ActvIco = ((System.Drawing.Image)(resources.GetObject("src_4.ActvIco")));
            this.src_4.BackColor = System.Drawing.Color.Transparent;
            this.src_4.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.src_4.DisIco = ((System.Drawing.Image)(resources.GetObject("src_4.DisIco")));
            this.src_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.src_4.Ico = ((System.Drawing.Image)(resources.GetObject("src_4.Ico")));
            this.src_4.IText = "播放器";
            this.src_4.Location = new System.Drawing.Point(6, 97);
            this.src_4.Name = "src_4";
            this.src_4.NorIco = ((System.Drawing.Image)(resources.GetObject("src_4.NorIco")));
            this.src_4.Size = new System.Drawing.Size(227, 30);
            this.src_4.Src = 4;
            this.src_4.TabIndex = 6;
            this.src_4.TabStop = false;
            // 
            // src_3
            // 
            this.src_3.Actived = false;
            this.src_3.ActvIco = ((System.Drawing.Image)(resources.GetObject("src_3.ActvIco")));
            this.src_3.BackColor = System.Drawing.Color.Transparent;
            this.src_3.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.src_3.DisIco = ((System.Drawing.Image)(resources.GetObject("src_3.DisIco")));
            this.src_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.src_3.Ico = ((System.Drawing.Image)(resources.GetObject("src_3.Ico")));
            this.src_3.IText = "蓝牙";
            this.src_3.Location = new System.Drawing.Point(6, 65);
            this.src_3.Name = "src_3";
            this.src_3.NorIco = ((System.Drawing.Image)(resources.GetObject("src_3.NorIco")));
            this.src_3.Size = new System.Drawing.Size(227, 30);
            this.src_3.Src = 3;
            this.src_3.TabIndex = 5;
            this.src_3.TabStop = false;
            // 
            // src_2
            // 
            this.src_2.Actived = false;
            this.src_2.ActvIco = ((System.Drawing.Image)(resources.GetObject("src_2.ActvIco")));
            this.src_2.BackColor = System.Drawing.Color.Transparent;
            this.src_2.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.src_2.DisIco = ((System.Drawing.Image)(resources.GetObject("src_2.DisIco")));
            this.src_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.src_2.Ico = ((System.Drawing.Image)(resources.GetObject("src_2.Ico")));
            this.src_2.IText = "AUX";
            this.src_2.Location = new System.Drawing.Point(6, 33);
            this.src_2.Name = "src_2";
            this.src_2.NorIco = ((System.Drawing.Image)(resources.GetObject("src_2.NorIco")));
            this.src_2.Size = new System.Drawing.Size(227, 30);
            this.src_2.Src = 2;
            this.src_2.TabIndex = 4;
            this.src_2.TabStop = false;
            // 
            // src_1
            // 
            this.src_1.Actived = false;
            this.src_1.ActvIco = ((System.Drawing.Image)(resources.GetObject("src_1.ActvIco")));
            this.src_1.BackColor = System.Drawing.Color.Transparent;
            this.src_1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.src_1.DisIco = ((System.Drawing.Image)(resources.GetObject("src_1.DisIco")));
            this.src_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.src_1.Ico = ((System.Drawing.Image)(resources.GetObject("src_1.Ico")));
            this.src_1.IText = "高电平";
            this.src_1.Location = new System.Drawing.Point(6, 1);
            this.src_1.Name = "src_1";
            this.src_1.NorIco = ((System.Drawing.Image)(resources.GetObject("src_1.NorIco")));
            this.src_1.Size = new System.Drawing.Size(227, 30);
            this.src_1.Src = 1;
            this.src_1.TabIndex = 3;
            this.src_1.TabStop = false;
            // 
            // mpnl
            // 
            this.mpnl.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.mpnl.BaseColor = System.Drawing.Color.Transparent;
            this.mpnl.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.mpnl.BorderColor = System.Drawing.Color.DimGray;
            this.mpnl.Controls.Add(this.lbl_Text);
            this.mpnl.Controls.Add(this.btn_Close);
            this.mpnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.mpnl.Location = new System.Drawing.Point(2, 2);
            this.mpnl.MouseWheelScroll = true;
            this.mpnl.Name = "mpnl";
            this.mpnl.Padding = new System.Windows.Forms.Padding(0);
            this.mpnl.Size = new System.Drawing.Size(239, 26);
            this.mpnl.TabIndex = 16;
            // 
            // lbl_Text
            // 
            this.lbl_Text.AutoSize = true;
            this.lbl_Text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Text.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Text.ForeColor = System.Drawing.Color.LightGray;
            this.lbl_Text.Location = new System.Drawing.Point(5, 6);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(65, 12);
            this.lbl_Text.TabIndex = 77;
            this.lbl_Text.Text = "主音源选择";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Text.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.DisEnableImage = null;
            this.btn_Close.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.DownImage")));
            this.btn_Close.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.HoverImage")));
            this.btn_Close.IsEnabled = true;
            this.btn_Close.Location = new System.Drawing.Point(188, 3);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.NormalImage")));
            this.btn_Close.Size = new System.Drawing.Size(48, 19);
            this.btn_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Close.TabIndex = 54;
            this.btn_Close.TabStop = false;
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.ToolTipText = null;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // Frm008
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(25, 25, 25);
            this.ClientSize = new System.Drawing.Size(243, 355);
            this.Controls.Add(this.myPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm008";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "高级设置";
            this.Load += new System.EventHandler(this.Frm008_Load);
            this.pMenu_Atten.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.pnl_Src.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.line_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_1)).EndInit();
            this.pnl_Atten.ResumeLayout(false);
            this.pnl_Atten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.src_1)).EndInit();
            this.mpnl.ResumeLayout(false);
            this.mpnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AppClient.SrcItem src_0;
        private AppClient.SrcItem src_6;
        private AppClient.SrcItem src_5;
        private AppClient.SrcItem src_4;
        private AppClient.SrcItem src_3;
        private AppClient.SrcItem src_2;
        private AppClient.SrcItem src_1;
        private WinCtls.MyPanel pnl_Src;
        private WinCtls.MyPanel pnl_Atten;
        private WinCtls.MyLine myLine1;
        private AppClient.SrcItem src_7;
        private WinCtls.MyPanel myPanel3;
        private AppClient.MovePanel mpnl;
        private WinCtls.MyImageButton btn_Close;
        private WinCtls.MyBaseButton btn_SrcAtt;
        private WinCtls.MyLable myLable1;
        private WinCtls.MyLable lbl_Text;
        private System.Windows.Forms.ToolStripMenuItem ts_00;
        private System.Windows.Forms.ToolStripMenuItem ts_30;
        private System.Windows.Forms.ToolStripMenuItem ts_50;
        private System.Windows.Forms.ToolStripMenuItem ts_80;
        private System.Windows.Forms.ToolStripMenuItem ts_100;
        private WinCtls.MyContextMenuStrip pMenu_Atten;
        private WinCtls.MyLine line_1;
        private WinCtls.MyLine line_2;
        private WinCtls.MyLine line_7;
        private WinCtls.MyLine line_6;
        private WinCtls.MyLine line_5;
        private WinCtls.MyLine line_4;
        private WinCtls.MyLine line_3;
        private AppClient.SrcItem src_8;
        private WinCtls.MyLine line_8;
    }
}
