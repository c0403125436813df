namespace AppClient
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.cm_DeleteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_CopyDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PasteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenu_Adv = new WinCtls.MyContextMenuStrip();
            this.ts_Reset = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Lang = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_About = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenu_File = new WinCtls.MyContextMenuStrip();
            this.ts_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Load = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_SaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_LoadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel3 = new WinCtls.MyPanel();
            this.pnl_Main = new System.Windows.Forms.Panel();
            this.lbl_Qx = new WinCtls.MyLable();
            this.pnl_Tool = new System.Windows.Forms.Panel();
            this.btn_ClearOut = new WinCtls.MyBaseButton();
            this.myLine5 = new WinCtls.MyLine();
            this.mTBar = new MainTextBar();
            this.myLable4 = new WinCtls.MyLable();
            this.myLine4 = new WinCtls.MyLine();
            this.btn_Mix = new WinCtls.MyBaseButton();
            this.btn_Link = new WinCtls.MyBaseButton();
            this.btn_DefOut = new WinCtls.MyBaseButton();
            this.myLine3 = new WinCtls.MyLine();
            this.btn_sSrc = new WinCtls.MyBaseButton();
            this.myLable3 = new WinCtls.MyLable();
            this.btn_mSrc = new WinCtls.MyBaseButton();
            this.myLable2 = new WinCtls.MyLable();
            this.btn_Connect = new WinCtls.MyBaseButton();
            this.myLine1 = new WinCtls.MyLine();
            this.mpnl = new MovePanel();
            this.btn_Max = new SelectButton();
            this.pBox1 = new System.Windows.Forms.PictureBox();
            this.btn_Adv = new WinCtls.MyBaseButton();
            this.btn_File = new WinCtls.MyBaseButton();
            this.btn_Min = new WinCtls.MyImageButton();
            this.btn_Close = new WinCtls.MyImageButton();
            this.tm = new WinCtls.MyTimer();
            this.tm_OnlineTest = new WinCtls.MyTimer();
            this.tm_Gain = new WinCtls.MyTimer();
            this.pMenu_Adv.SuspendLayout();
            this.pMenu_File.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            this.pnl_Tool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            this.mpnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Gain)).BeginInit();
            this.SuspendLayout();
            // 
            // cm_DeleteDev
            // 
            this.cm_DeleteDev.Name = "cm_DeleteDev";
            this.cm_DeleteDev.Size = new System.Drawing.Size(32, 19);
            // 
            // cm_CopyDev
            // 
            this.cm_CopyDev.Name = "cm_CopyDev";
            this.cm_CopyDev.Size = new System.Drawing.Size(32, 19);
            // 
            // cm_PasteDev
            // 
            this.cm_PasteDev.Name = "cm_PasteDev";
            this.cm_PasteDev.Size = new System.Drawing.Size(32, 19);
            // 
            // pMenu_Adv
            // 
            this.pMenu_Adv.Arrow = System.Drawing.Color.Black;
            this.pMenu_Adv.Back = System.Drawing.Color.FromArgb(38, 38, 38);
            this.pMenu_Adv.BackRadius = 4;
            this.pMenu_Adv.Base = System.Drawing.Color.LightGray;
            this.pMenu_Adv.DropDownImageSeparator = System.Drawing.Color.DimGray;
            this.pMenu_Adv.Fore = System.Drawing.Color.LightGray;
            this.pMenu_Adv.HoverFore = System.Drawing.Color.White;
            this.pMenu_Adv.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.pMenu_Adv.ItemAnamorphosis = false;
            this.pMenu_Adv.ItemBorder = System.Drawing.Color.Gray;
            this.pMenu_Adv.ItemBorderShow = true;
            this.pMenu_Adv.ItemHover = System.Drawing.Color.FromArgb(171, 114, 30);
            this.pMenu_Adv.ItemPressed = System.Drawing.Color.FromArgb(171, 114, 30);
            this.pMenu_Adv.ItemRadius = 4;
            this.pMenu_Adv.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Adv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Reset,
            this.btn_Update,
            this.toolStripSeparator1,
            this.btn_Lang,
            this.btn_About});
            this.pMenu_Adv.ItemSplitter = System.Drawing.Color.FromArgb(20, 20, 20);
            this.pMenu_Adv.Name = "pMenu";
            this.pMenu_Adv.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Adv.Size = new System.Drawing.Size(153, 120);
            this.pMenu_Adv.TitleAnamorphosis = true;
            this.pMenu_Adv.TitleColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.pMenu_Adv.TitleRadius = 4;
            this.pMenu_Adv.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_Reset
            // 
            this.ts_Reset.Name = "ts_Reset";
            this.ts_Reset.Size = new System.Drawing.Size(152, 22);
            this.ts_Reset.Text = "恢复出厂值";
            this.ts_Reset.Click += new System.EventHandler(this.ts_Reset_Click);
            // 
            // btn_Update
            // 
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(152, 22);
            this.btn_Update.Text = "固件升级";
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // btn_Lang
            // 
            this.btn_Lang.Name = "btn_Lang";
            this.btn_Lang.Size = new System.Drawing.Size(152, 22);
            this.btn_Lang.Text = "简体中文";
            this.btn_Lang.Click += new System.EventHandler(this.btn_Lang_Click);
            // 
            // btn_About
            // 
            this.btn_About.Name = "btn_About";
            this.btn_About.Size = new System.Drawing.Size(152, 22);
            this.btn_About.Text = "关于";
            this.btn_About.Click += new System.EventHandler(this.btn_About_Click);
            // 
            // pMenu_File
            // 
            this.pMenu_File.Arrow = System.Drawing.Color.Black;
            this.pMenu_File.Back = System.Drawing.Color.FromArgb(38, 38, 38);
            this.pMenu_File.BackRadius = 4;
            this.pMenu_File.Base = System.Drawing.Color.LightGray;
            this.pMenu_File.DropDownImageSeparator = System.Drawing.Color.DimGray;
            this.pMenu_File.Fore = System.Drawing.Color.LightGray;
            this.pMenu_File.HoverFore = System.Drawing.Color.White;
            this.pMenu_File.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.pMenu_File.ItemAnamorphosis = false;
            this.pMenu_File.ItemBorder = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pMenu_File.ItemBorderShow = true;
            this.pMenu_File.ItemHover = System.Drawing.Color.FromArgb(171, 114, 30);
            this.pMenu_File.ItemPressed = System.Drawing.Color.FromArgb(171, 114, 30);
            this.pMenu_File.ItemRadius = 4;
            this.pMenu_File.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Save,
            this.ts_Load,
            this.toolStripSeparator4,
            this.ts_SaveAll,
            this.ts_LoadAll});
            this.pMenu_File.ItemSplitter = System.Drawing.Color.FromArgb(20, 20, 20);
            this.pMenu_File.Name = "pMenu";
            this.pMenu_File.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_File.Size = new System.Drawing.Size(149, 98);
            this.pMenu_File.TitleAnamorphosis = true;
            this.pMenu_File.TitleColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.pMenu_File.TitleRadius = 4;
            this.pMenu_File.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_Save
            // 
            this.ts_Save.Name = "ts_Save";
            this.ts_Save.Size = new System.Drawing.Size(148, 22);
            this.ts_Save.Text = "PC存档";
            this.ts_Save.Click += new System.EventHandler(this.ts_Save_Click);
            // 
            // ts_Load
            // 
            this.ts_Load.Name = "ts_Load";
            this.ts_Load.Size = new System.Drawing.Size(148, 22);
            this.ts_Load.Text = "PC调档";
            this.ts_Load.Click += new System.EventHandler(this.ts_Load_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
            // 
            // ts_SaveAll
            // 
            this.ts_SaveAll.Name = "ts_SaveAll";
            this.ts_SaveAll.Size = new System.Drawing.Size(148, 22);
            this.ts_SaveAll.Text = "导出整机存档";
            this.ts_SaveAll.Click += new System.EventHandler(this.ts_SaveAll_Click);
            // 
            // ts_LoadAll
            // 
            this.ts_LoadAll.Name = "ts_LoadAll";
            this.ts_LoadAll.Size = new System.Drawing.Size(148, 22);
            this.ts_LoadAll.Text = "导入整机存档";
            this.ts_LoadAll.Click += new System.EventHandler(this.ts_LoadAll_Click);
            // 
            // myPanel3
            // 
            this.myPanel3.BaseColor = System.Drawing.Color.Transparent;
            this.myPanel3.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel3.Controls.Add(this.pnl_Main);
            this.myPanel3.Controls.Add(this.pnl_Tool);
            this.myPanel3.Controls.Add(this.mpnl);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(1280, 700);
            this.myPanel3.TabIndex = 91;
            // 
            // pnl_Main
            // 
            this.pnl_Main.AutoScroll = true;
            this.pnl_Main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Main.Controls.Add(this.lbl_Qx);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(1, 65);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(1278, 634);
            this.pnl_Main.TabIndex = 15;
            // 
            // lbl_Qx
            // 
            this.lbl_Qx.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.lbl_Qx.BorderColor = System.Drawing.Color.DarkGray;
            this.lbl_Qx.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.lbl_Qx.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_Qx.Location = new System.Drawing.Point(72, 86);
            this.lbl_Qx.Name = "lbl_Qx";
            this.lbl_Qx.Size = new System.Drawing.Size(159, 214);
            this.lbl_Qx.TabIndex = 8;
            this.lbl_Qx.Text = "没有操作权限";
            this.lbl_Qx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Qx.TextStyle = WinCtls.TextStyle.Shadow;
            // 
            // pnl_Tool
            // 
            this.pnl_Tool.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.pnl_Tool.Controls.Add(this.btn_ClearOut);
            this.pnl_Tool.Controls.Add(this.myLine5);
            this.pnl_Tool.Controls.Add(this.mTBar);
            this.pnl_Tool.Controls.Add(this.myLable4);
            this.pnl_Tool.Controls.Add(this.myLine4);
            this.pnl_Tool.Controls.Add(this.btn_Mix);
            this.pnl_Tool.Controls.Add(this.btn_Link);
            this.pnl_Tool.Controls.Add(this.btn_DefOut);
            this.pnl_Tool.Controls.Add(this.myLine3);
            this.pnl_Tool.Controls.Add(this.btn_sSrc);
            this.pnl_Tool.Controls.Add(this.myLable3);
            this.pnl_Tool.Controls.Add(this.btn_mSrc);
            this.pnl_Tool.Controls.Add(this.myLable2);
            this.pnl_Tool.Controls.Add(this.btn_Connect);
            this.pnl_Tool.Controls.Add(this.myLine1);
            this.pnl_Tool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Tool.Location = new System.Drawing.Point(1, 29);
            this.pnl_Tool.Name = "pnl_Tool";
            this.pnl_Tool.Size = new System.Drawing.Size(1278, 36);
            this.pnl_Tool.TabIndex = 90;
            // 
            // btn_ClearOut
            // 
            this.btn_ClearOut.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_ClearOut.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_ClearOut.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_ClearOut.Location = new System.Drawing.Point(462, 7);
            this.btn_ClearOut.Name = "btn_ClearOut";
            this.btn_ClearOut.Radius = 1;
            this.btn_ClearOut.ShowNice = true;
            this.btn_ClearOut.Size = new System.Drawing.Size(98, 21);
            this.btn_ClearOut.TabIndex = 73;
            this.btn_ClearOut.Text = "清空输出";
            this.btn_ClearOut.TriColor = System.Drawing.Color.Silver;
            this.btn_ClearOut.TriRight = 4F;
            this.btn_ClearOut.UseVisualStyleBackColor = false;
            this.btn_ClearOut.Click += new System.EventHandler(this.btn_ClearOut_Click);
            // 
            // myLine5
            // 
            this.myLine5.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.myLine5.LineColor = System.Drawing.Color.Black;
            this.myLine5.Location = new System.Drawing.Point(1138, 3);
            this.myLine5.Name = "myLine5";
            this.myLine5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.myLine5.Size = new System.Drawing.Size(3, 29);
            this.myLine5.TabIndex = 72;
            this.myLine5.TabStop = false;
            // 
            // mTBar
            // 
            this.mTBar.BackColor = System.Drawing.Color.Transparent;
            this.mTBar.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.mTBar.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTBar.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.mTBar.ButtonImage = true;
            this.mTBar.ChannelId = 0;
            this.mTBar.ChannelName = "";
            this.mTBar.ControlIndex = null;
            this.mTBar.DevValue = -2000;
            this.mTBar.Location = new System.Drawing.Point(870, 5);
            this.mTBar.MaxValue = 6F;
            this.mTBar.MinValue = -60F;
            this.mTBar.MuteValue = 0;
            this.mTBar.Name = "mTBar";
            this.mTBar.PhaseValue = 0;
            this.mTBar.Places = 1;
            this.mTBar.ShowUpDown = false;
            this.mTBar.Size = new System.Drawing.Size(257, 24);
            this.mTBar.SmallChange = 1F;
            this.mTBar.TabIndex = 71;
            this.mTBar.TabStop = false;
            this.mTBar.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.mTBar.TickFrequency = 5;
            this.mTBar.TickLargeStep = 1;
            this.mTBar.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.mTBar.TrackBarColor = System.Drawing.Color.FromArgb(144, 99, 26);
            this.mTBar.Value = -20F;
            this.mTBar.MuteButtonClick += new System.EventHandler(this.mTBar_MuteButtonClick);
            this.mTBar.ValueChanged += new System.EventHandler(this.mTBar_ValueChanged);
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable4.Location = new System.Drawing.Point(801, 11);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(41, 12);
            this.myLable4.TabIndex = 70;
            this.myLable4.Text = "主音量";
            this.myLable4.TextStyle = WinCtls.TextStyle.None;
            // 
            // myLine4
            // 
            this.myLine4.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.myLine4.LineColor = System.Drawing.Color.Black;
            this.myLine4.Location = new System.Drawing.Point(782, 3);
            this.myLine4.Name = "myLine4";
            this.myLine4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.myLine4.Size = new System.Drawing.Size(3, 29);
            this.myLine4.TabIndex = 69;
            this.myLine4.TabStop = false;
            // 
            // btn_Mix
            // 
            this.btn_Mix.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_Mix.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Mix.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Mix.Location = new System.Drawing.Point(672, 7);
            this.btn_Mix.Name = "btn_Mix";
            this.btn_Mix.Radius = 1;
            this.btn_Mix.ShowNice = true;
            this.btn_Mix.Size = new System.Drawing.Size(98, 21);
            this.btn_Mix.TabIndex = 68;
            this.btn_Mix.Text = "混音混频";
            this.btn_Mix.TriColor = System.Drawing.Color.Silver;
            this.btn_Mix.TriRight = 4F;
            this.btn_Mix.UseVisualStyleBackColor = false;
            this.btn_Mix.Click += new System.EventHandler(this.btn_Mix_Click);
            // 
            // btn_Link
            // 
            this.btn_Link.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_Link.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Link.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Link.Location = new System.Drawing.Point(567, 7);
            this.btn_Link.Name = "btn_Link";
            this.btn_Link.Radius = 1;
            this.btn_Link.ShowNice = true;
            this.btn_Link.Size = new System.Drawing.Size(98, 21);
            this.btn_Link.TabIndex = 67;
            this.btn_Link.Text = "输出联调";
            this.btn_Link.TriColor = System.Drawing.Color.Silver;
            this.btn_Link.TriRight = 4F;
            this.btn_Link.UseVisualStyleBackColor = false;
            this.btn_Link.Click += new System.EventHandler(this.btn_Link_Click);
            // 
            // btn_DefOut
            // 
            this.btn_DefOut.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_DefOut.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_DefOut.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_DefOut.Location = new System.Drawing.Point(357, 7);
            this.btn_DefOut.Name = "btn_DefOut";
            this.btn_DefOut.Radius = 1;
            this.btn_DefOut.ShowNice = true;
            this.btn_DefOut.Size = new System.Drawing.Size(98, 21);
            this.btn_DefOut.TabIndex = 66;
            this.btn_DefOut.Text = "默认输出";
            this.btn_DefOut.TriColor = System.Drawing.Color.Silver;
            this.btn_DefOut.TriRight = 4F;
            this.btn_DefOut.UseVisualStyleBackColor = false;
            this.btn_DefOut.Click += new System.EventHandler(this.btn_DefOut_Click);
            // 
            // myLine3
            // 
            this.myLine3.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.myLine3.LineColor = System.Drawing.Color.Black;
            this.myLine3.Location = new System.Drawing.Point(341, 3);
            this.myLine3.Name = "myLine3";
            this.myLine3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.myLine3.Size = new System.Drawing.Size(3, 29);
            this.myLine3.TabIndex = 65;
            this.myLine3.TabStop = false;
            // 
            // btn_sSrc
            // 
            this.btn_sSrc.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_sSrc.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_sSrc.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_sSrc.Location = new System.Drawing.Point(252, 7);
            this.btn_sSrc.Name = "btn_sSrc";
            this.btn_sSrc.Radius = 1;
            this.btn_sSrc.ShowNice = true;
            this.btn_sSrc.Size = new System.Drawing.Size(77, 21);
            this.btn_sSrc.TabIndex = 64;
            this.btn_sSrc.Text = "关闭";
            this.btn_sSrc.TriColor = System.Drawing.Color.Silver;
            this.btn_sSrc.TriRight = 4F;
            this.btn_sSrc.UseVisualStyleBackColor = false;
            this.btn_sSrc.Click += new System.EventHandler(this.btn_sSrc_Click);
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.BackColor = System.Drawing.Color.Transparent;
            this.myLable3.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable3.Location = new System.Drawing.Point(180, 11);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(53, 12);
            this.myLable3.TabIndex = 63;
            this.myLable3.Text = "混音音源";
            this.myLable3.TextStyle = WinCtls.TextStyle.None;
            // 
            // btn_mSrc
            // 
            this.btn_mSrc.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_mSrc.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_mSrc.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_mSrc.Location = new System.Drawing.Point(80, 7);
            this.btn_mSrc.Name = "btn_mSrc";
            this.btn_mSrc.Radius = 1;
            this.btn_mSrc.ShowNice = true;
            this.btn_mSrc.Size = new System.Drawing.Size(77, 21);
            this.btn_mSrc.TabIndex = 62;
            this.btn_mSrc.Text = "高电平";
            this.btn_mSrc.TriColor = System.Drawing.Color.Silver;
            this.btn_mSrc.TriRight = 4F;
            this.btn_mSrc.UseVisualStyleBackColor = false;
            this.btn_mSrc.Click += new System.EventHandler(this.btn_mSrc_Click);
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.BackColor = System.Drawing.Color.Transparent;
            this.myLable2.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable2.Location = new System.Drawing.Point(5, 11);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(41, 12);
            this.myLable2.TabIndex = 61;
            this.myLable2.Text = "主音源";
            this.myLable2.TextStyle = WinCtls.TextStyle.None;
            // 
            // btn_Connect
            // 
            this.btn_Connect.BackColor = System.Drawing.Color.Black;
            this.btn_Connect.BaseColor = System.Drawing.Color.FromArgb(200, 237, 42, 42);
            this.btn_Connect.ForeColor = System.Drawing.Color.White;
            this.btn_Connect.Location = new System.Drawing.Point(1188, 6);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Radius = 3;
            this.btn_Connect.ShowBorder = false;
            this.btn_Connect.ShowNice = true;
            this.btn_Connect.Size = new System.Drawing.Size(83, 22);
            this.btn_Connect.TabIndex = 56;
            this.btn_Connect.Text = "未连接";
            this.btn_Connect.TriColor = System.Drawing.Color.Silver;
            this.btn_Connect.TriRight = 4F;
            this.btn_Connect.UseVisualStyleBackColor = false;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // myLine1
            // 
            this.myLine1.BackColor = System.Drawing.Color.Transparent;
            this.myLine1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myLine1.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.myLine1.LineColor = System.Drawing.Color.Black;
            this.myLine1.Location = new System.Drawing.Point(0, 33);
            this.myLine1.Name = "myLine1";
            this.myLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine1.Size = new System.Drawing.Size(1278, 3);
            this.myLine1.TabIndex = 0;
            this.myLine1.TabStop = false;
            // 
            // mpnl
            // 
            this.mpnl.BackColor = System.Drawing.Color.Transparent;
            this.mpnl.BaseColor = System.Drawing.Color.Transparent;
            this.mpnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Bottom;
            this.mpnl.BorderColor = System.Drawing.Color.DimGray;
            this.mpnl.Controls.Add(this.btn_Max);
            this.mpnl.Controls.Add(this.pBox1);
            this.mpnl.Controls.Add(this.btn_Adv);
            this.mpnl.Controls.Add(this.btn_File);
            this.mpnl.Controls.Add(this.btn_Min);
            this.mpnl.Controls.Add(this.btn_Close);
            this.mpnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.mpnl.Location = new System.Drawing.Point(1, 1);
            this.mpnl.MouseWheelScroll = true;
            this.mpnl.Name = "mpnl";
            this.mpnl.Padding = new System.Windows.Forms.Padding(0);
            this.mpnl.Size = new System.Drawing.Size(1278, 28);
            this.mpnl.TabIndex = 14;
            // 
            // btn_Max
            // 
            this.btn_Max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Max.BackColor = System.Drawing.Color.Transparent;
            this.btn_Max.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Max.DisEnableImage = null;
            this.btn_Max.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Max.IsEnabled = true;
            this.btn_Max.Location = new System.Drawing.Point(1193, 2);
            this.btn_Max.Name = "btn_Max";
            this.btn_Max.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Max.NormalHoverImage")));
            this.btn_Max.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Max.NormalImage")));
            this.btn_Max.Selected = false;
            this.btn_Max.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Max.SelectedImage")));
            this.btn_Max.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Max.SelectHoverImage")));
            this.btn_Max.Size = new System.Drawing.Size(29, 19);
            this.btn_Max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Max.TabIndex = 66;
            this.btn_Max.TabStop = false;
            this.btn_Max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Max.ToolTipText = null;
            this.btn_Max.Click += new System.EventHandler(this.btn_Max_Click);
            // 
            // pBox1
            // 
            this.pBox1.BackColor = System.Drawing.Color.Transparent;
            this.pBox1.Location = new System.Drawing.Point(3, 2);
            this.pBox1.Name = "pBox1";
            this.pBox1.Size = new System.Drawing.Size(24, 24);
            this.pBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox1.TabIndex = 65;
            this.pBox1.TabStop = false;
            // 
            // btn_Adv
            // 
            this.btn_Adv.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_Adv.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Adv.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Adv.Location = new System.Drawing.Point(135, 3);
            this.btn_Adv.Name = "btn_Adv";
            this.btn_Adv.Radius = 1;
            this.btn_Adv.ShowDown = true;
            this.btn_Adv.ShowNice = true;
            this.btn_Adv.Size = new System.Drawing.Size(89, 21);
            this.btn_Adv.TabIndex = 64;
            this.btn_Adv.Text = "选项";
            this.btn_Adv.TriColor = System.Drawing.Color.Silver;
            this.btn_Adv.TriRight = 4F;
            this.btn_Adv.UseVisualStyleBackColor = false;
            this.btn_Adv.Click += new System.EventHandler(this.btn_Adv_Click);
            // 
            // btn_File
            // 
            this.btn_File.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_File.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_File.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_File.Location = new System.Drawing.Point(40, 3);
            this.btn_File.Name = "btn_File";
            this.btn_File.Radius = 1;
            this.btn_File.ShowDown = true;
            this.btn_File.ShowNice = true;
            this.btn_File.Size = new System.Drawing.Size(89, 21);
            this.btn_File.TabIndex = 63;
            this.btn_File.Text = "文件";
            this.btn_File.TriColor = System.Drawing.Color.Silver;
            this.btn_File.TriRight = 4F;
            this.btn_File.UseVisualStyleBackColor = false;
            this.btn_File.Click += new System.EventHandler(this.btn_File_Click);
            // 
            // btn_Min
            // 
            this.btn_Min.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Min.BackColor = System.Drawing.Color.Transparent;
            this.btn_Min.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Min.DisEnableImage = null;
            this.btn_Min.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.DownImage")));
            this.btn_Min.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Min.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.HoverImage")));
            this.btn_Min.IsEnabled = true;
            this.btn_Min.Location = new System.Drawing.Point(1163, 2);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.NormalImage")));
            this.btn_Min.Size = new System.Drawing.Size(29, 19);
            this.btn_Min.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Min.TabIndex = 55;
            this.btn_Min.TabStop = false;
            this.btn_Min.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Min.ToolTipText = null;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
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
            this.btn_Close.Location = new System.Drawing.Point(1223, 2);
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
            // tm
            // 
            this.tm.AutoReset = false;
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 1000D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // tm_OnlineTest
            // 
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = 0;
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500D;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            // 
            // tm_Gain
            // 
            this.tm_Gain.Channel = null;
            this.tm_Gain.EqIndex = 0;
            this.tm_Gain.HlpfType = "0";
            this.tm_Gain.Interval = 200D;
            this.tm_Gain.SynchronizingObject = this;
            this.tm_Gain.Tag = null;
            this.tm_Gain.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Gain_Elapsed);
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(25, 25, 25);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1280, 700);
            this.ControlBox = false;
            this.Controls.Add(this.myPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Car DSP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.pMenu_Adv.ResumeLayout(false);
            this.pMenu_File.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Tool.ResumeLayout(false);
            this.pnl_Tool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            this.mpnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Gain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyTimer tm;
        private System.Windows.Forms.ToolStripMenuItem cm_DeleteDev;
        private System.Windows.Forms.ToolStripMenuItem cm_CopyDev;
        private System.Windows.Forms.ToolStripMenuItem cm_PasteDev;
        private WinCtls.MyTimer tm_OnlineTest;
        private WinCtls.MyContextMenuStrip pMenu_Adv;
        private System.Windows.Forms.ToolStripMenuItem ts_Reset;
        private System.Windows.Forms.ToolStripMenuItem btn_Update;
        private MovePanel mpnl;
        private System.Windows.Forms.Panel pnl_Main;
        private WinCtls.MyImageButton btn_Min;
        private WinCtls.MyImageButton btn_Close;
        private WinCtls.MyLable lbl_Qx;
        private WinCtls.MyPanel myPanel3;
        private WinCtls.MyBaseButton btn_Adv;
        private WinCtls.MyBaseButton btn_File;
        private System.Windows.Forms.PictureBox pBox1;
        private WinCtls.MyTimer tm_Gain;
        private WinCtls.MyContextMenuStrip pMenu_File;
        private System.Windows.Forms.ToolStripMenuItem ts_Save;
        private System.Windows.Forms.ToolStripMenuItem ts_Load;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ts_SaveAll;
        private System.Windows.Forms.ToolStripMenuItem ts_LoadAll;
        private SelectButton btn_Max;
        private System.Windows.Forms.Panel pnl_Tool;
        private WinCtls.MyBaseButton btn_ClearOut;
        private WinCtls.MyLine myLine5;
        private MainTextBar mTBar;
        private WinCtls.MyLable myLable4;
        private WinCtls.MyLine myLine4;
        private WinCtls.MyBaseButton btn_Mix;
        private WinCtls.MyBaseButton btn_Link;
        private WinCtls.MyBaseButton btn_DefOut;
        private WinCtls.MyLine myLine3;
        private WinCtls.MyBaseButton btn_sSrc;
        private WinCtls.MyLable myLable3;
        private WinCtls.MyBaseButton btn_mSrc;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyBaseButton btn_Connect;
        private WinCtls.MyLine myLine1;
        private System.Windows.Forms.ToolStripMenuItem btn_About;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btn_Lang;
    }
}
