namespace AppClient
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.cm_DeleteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_CopyDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PasteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenu_Adv = new WinCtls.MyContextMenuStrip();
            this.ts_Ng = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Mix = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Reset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Load = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_SaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_LoadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Lang = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_About = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenu_Connect = new WinCtls.MyContextMenuStrip();
            this.ts_Wifi = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Usb = new System.Windows.Forms.ToolStripMenuItem();
            this.tm = new WinCtls.MyTimer();
            this.tm_OnlineTest = new WinCtls.MyTimer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_Gain = new System.Windows.Forms.Panel();
            this.pnl_Hlp = new System.Windows.Forms.Panel();
            this.pnl_Delay = new System.Windows.Forms.Panel();
            this.pnl_Eq = new System.Windows.Forms.Panel();
            this.mpnl = new MovePanel();
            this.lbl_Online = new WinCtls.MyLable();
            this.myPanel2 = new WinCtls.MyPanel();
            this.btn_Adv = new WinCtls.MyImageButton();
            this.myPanel1 = new WinCtls.MyPanel();
            this.btn_Connect = new WinCtls.MyImageButton();
            this.ibtn_2 = new SelectButton();
            this.ibtn_0 = new SelectButton();
            this.btn_Min = new WinCtls.MyImageButton();
            this.btn_Close = new WinCtls.MyImageButton();
            this.lbl_0 = new WinCtls.MyLable();
            this.lbl_2 = new WinCtls.MyLable();
            this.btn_Online = new SelectButton();
            this.pMenu_Adv.SuspendLayout();
            this.pMenu_Connect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            this.panel1.SuspendLayout();
            this.mpnl.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Adv)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Connect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtn_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtn_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Online)).BeginInit();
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
            this.pMenu_Adv.Back = System.Drawing.Color.LightGray;
            this.pMenu_Adv.BackRadius = 4;
            this.pMenu_Adv.Base = System.Drawing.Color.LightGray;
            this.pMenu_Adv.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu_Adv.Fore = System.Drawing.Color.Black;
            this.pMenu_Adv.HoverFore = System.Drawing.Color.White;
            this.pMenu_Adv.ItemAnamorphosis = false;
            this.pMenu_Adv.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Adv.ItemBorderShow = true;
            this.pMenu_Adv.ItemHover = System.Drawing.SystemColors.ControlDark;
            this.pMenu_Adv.ItemPressed = System.Drawing.SystemColors.ControlDark;
            this.pMenu_Adv.ItemRadius = 4;
            this.pMenu_Adv.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Adv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Ng,
            this.ts_Mix,
            this.ts_Reset,
            this.toolStripSeparator1,
            this.ts_Save,
            this.ts_Load,
            this.ts_SaveAll,
            this.btn_LoadAll,
            this.toolStripSeparator2,
            this.btn_Lang,
            this.btn_Update,
            this.ts_About});
            this.pMenu_Adv.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Adv.Name = "pMenu";
            this.pMenu_Adv.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Adv.Size = new System.Drawing.Size(149, 236);
            this.pMenu_Adv.TitleAnamorphosis = true;
            this.pMenu_Adv.TitleColor = System.Drawing.Color.DarkGray;
            this.pMenu_Adv.TitleRadius = 4;
            this.pMenu_Adv.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_Ng
            // 
            this.ts_Ng.Name = "ts_Ng";
            this.ts_Ng.Size = new System.Drawing.Size(148, 22);
            this.ts_Ng.Text = "高级设置";
            this.ts_Ng.Click += new System.EventHandler(this.ts_Ng_Click);
            // 
            // ts_Mix
            // 
            this.ts_Mix.Name = "ts_Mix";
            this.ts_Mix.Size = new System.Drawing.Size(148, 22);
            this.ts_Mix.Text = "路由配置";
            this.ts_Mix.Click += new System.EventHandler(this.ts_Mix_Click);
            // 
            // ts_Reset
            // 
            this.ts_Reset.Name = "ts_Reset";
            this.ts_Reset.Size = new System.Drawing.Size(148, 22);
            this.ts_Reset.Text = "恢复出厂值";
            this.ts_Reset.Click += new System.EventHandler(this.ts_Reset_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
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
            // ts_SaveAll
            // 
            this.ts_SaveAll.Name = "ts_SaveAll";
            this.ts_SaveAll.Size = new System.Drawing.Size(148, 22);
            this.ts_SaveAll.Text = "导出整机存档";
            this.ts_SaveAll.Click += new System.EventHandler(this.ts_SaveAll_Click);
            // 
            // btn_LoadAll
            // 
            this.btn_LoadAll.Name = "btn_LoadAll";
            this.btn_LoadAll.Size = new System.Drawing.Size(148, 22);
            this.btn_LoadAll.Text = "导入整机存档";
            this.btn_LoadAll.Click += new System.EventHandler(this.btn_LoadAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // btn_Lang
            // 
            this.btn_Lang.Name = "btn_Lang";
            this.btn_Lang.Size = new System.Drawing.Size(148, 22);
            this.btn_Lang.Text = "简体中文";
            this.btn_Lang.Click += new System.EventHandler(this.btn_Lang_Click);
            // 
            // btn_Update
            // 
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(148, 22);
            this.btn_Update.Text = "固件升级";
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // ts_About
            // 
            this.ts_About.Name = "ts_About";
            this.ts_About.Size = new System.Drawing.Size(148, 22);
            this.ts_About.Text = "关于";
            this.ts_About.Click += new System.EventHandler(this.ts_About_Click);
            // 
            // pMenu_Connect
            // 
            this.pMenu_Connect.Arrow = System.Drawing.Color.Black;
            this.pMenu_Connect.Back = System.Drawing.Color.LightGray;
            this.pMenu_Connect.BackRadius = 4;
            this.pMenu_Connect.Base = System.Drawing.Color.LightGray;
            this.pMenu_Connect.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu_Connect.Fore = System.Drawing.Color.Black;
            this.pMenu_Connect.HoverFore = System.Drawing.Color.White;
            this.pMenu_Connect.ItemAnamorphosis = false;
            this.pMenu_Connect.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Connect.ItemBorderShow = true;
            this.pMenu_Connect.ItemHover = System.Drawing.SystemColors.ControlDark;
            this.pMenu_Connect.ItemPressed = System.Drawing.SystemColors.ControlDark;
            this.pMenu_Connect.ItemRadius = 4;
            this.pMenu_Connect.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Connect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Wifi,
            this.ts_Usb});
            this.pMenu_Connect.ItemSplitter = System.Drawing.Color.Black;
            this.pMenu_Connect.Name = "pMenu";
            this.pMenu_Connect.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Connect.Size = new System.Drawing.Size(101, 48);
            this.pMenu_Connect.TitleAnamorphosis = true;
            this.pMenu_Connect.TitleColor = System.Drawing.Color.DarkGray;
            this.pMenu_Connect.TitleRadius = 4;
            this.pMenu_Connect.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_Wifi
            // 
            this.ts_Wifi.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts_Wifi.Name = "ts_Wifi";
            this.ts_Wifi.Size = new System.Drawing.Size(100, 22);
            this.ts_Wifi.Tag = "0";
            this.ts_Wifi.Text = "WiFi";
            this.ts_Wifi.Click += new System.EventHandler(this.linkmd_Click);
            // 
            // ts_Usb
            // 
            this.ts_Usb.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts_Usb.Name = "ts_Usb";
            this.ts_Usb.Size = new System.Drawing.Size(100, 22);
            this.ts_Usb.Tag = "1";
            this.ts_Usb.Text = "USB";
            this.ts_Usb.Click += new System.EventHandler(this.linkmd_Click);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.pnl_Gain);
            this.panel1.Controls.Add(this.pnl_Hlp);
            this.panel1.Controls.Add(this.pnl_Delay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1020, 330);
            this.panel1.TabIndex = 12;
            // 
            // pnl_Gain
            // 
            this.pnl_Gain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Gain.Location = new System.Drawing.Point(0, 0);
            this.pnl_Gain.Name = "pnl_Gain";
            this.pnl_Gain.Size = new System.Drawing.Size(748, 194);
            this.pnl_Gain.TabIndex = 91;
            // 
            // pnl_Hlp
            // 
            this.pnl_Hlp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Hlp.Location = new System.Drawing.Point(0, 194);
            this.pnl_Hlp.Name = "pnl_Hlp";
            this.pnl_Hlp.Size = new System.Drawing.Size(748, 136);
            this.pnl_Hlp.TabIndex = 90;
            // 
            // pnl_Delay
            // 
            this.pnl_Delay.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Delay.Location = new System.Drawing.Point(748, 0);
            this.pnl_Delay.Name = "pnl_Delay";
            this.pnl_Delay.Size = new System.Drawing.Size(272, 330);
            this.pnl_Delay.TabIndex = 13;
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Eq.Location = new System.Drawing.Point(2, 360);
            this.pnl_Eq.MaximumSize = new System.Drawing.Size(1020, 338);
            this.pnl_Eq.MinimumSize = new System.Drawing.Size(1020, 338);
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Size = new System.Drawing.Size(1020, 338);
            this.pnl_Eq.TabIndex = 13;
            // 
            // mpnl
            // 
            this.mpnl.BackColor = System.Drawing.Color.Transparent;
            this.mpnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
            this.mpnl.BorderColor = System.Drawing.Color.DimGray;
            this.mpnl.Controls.Add(this.lbl_Online);
            this.mpnl.Controls.Add(this.myPanel2);
            this.mpnl.Controls.Add(this.myPanel1);
            this.mpnl.Controls.Add(this.ibtn_2);
            this.mpnl.Controls.Add(this.ibtn_0);
            this.mpnl.Controls.Add(this.btn_Min);
            this.mpnl.Controls.Add(this.btn_Close);
            this.mpnl.Controls.Add(this.lbl_0);
            this.mpnl.Controls.Add(this.lbl_2);
            this.mpnl.Controls.Add(this.btn_Online);
            this.mpnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.mpnl.Location = new System.Drawing.Point(2, 2);
            this.mpnl.MouseWheelScroll = true;
            this.mpnl.Name = "mpnl";
            this.mpnl.Padding = new System.Windows.Forms.Padding(0);
            this.mpnl.Size = new System.Drawing.Size(1020, 28);
            this.mpnl.TabIndex = 14;
            // 
            // lbl_Online
            // 
            this.lbl_Online.AutoSize = true;
            this.lbl_Online.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Online.ForeColor = System.Drawing.Color.Red;
            this.lbl_Online.Location = new System.Drawing.Point(488, 6);
            this.lbl_Online.Name = "lbl_Online";
            this.lbl_Online.Size = new System.Drawing.Size(44, 17);
            this.lbl_Online.TabIndex = 52;
            this.lbl_Online.Text = "未联机";
            this.lbl_Online.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
            this.myPanel2.BorderColor = System.Drawing.Color.DimGray;
            this.myPanel2.Controls.Add(this.btn_Adv);
            this.myPanel2.Location = new System.Drawing.Point(122, 4);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(88, 21);
            this.myPanel2.TabIndex = 50;
            // 
            // btn_Adv
            // 
            this.btn_Adv.BackColor = System.Drawing.Color.Transparent;
            this.btn_Adv.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Adv.DisEnableImage = null;
            this.btn_Adv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Adv.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Adv.DownImage")));
            this.btn_Adv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Adv.FontColor = System.Drawing.Color.DarkGray;
            this.btn_Adv.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Adv.HoverImage")));
            this.btn_Adv.IsEnabled = true;
            this.btn_Adv.Location = new System.Drawing.Point(1, 1);
            this.btn_Adv.Name = "btn_Adv";
            this.btn_Adv.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Adv.NormalImage")));
            this.btn_Adv.Size = new System.Drawing.Size(85, 18);
            this.btn_Adv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Adv.TabIndex = 47;
            this.btn_Adv.TabStop = false;
            this.btn_Adv.Text = "选项";
            this.btn_Adv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Adv.ToolTipText = null;
            this.btn_Adv.Click += new System.EventHandler(this.btn_Adv_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
            this.myPanel1.BorderColor = System.Drawing.Color.DimGray;
            this.myPanel1.Controls.Add(this.btn_Connect);
            this.myPanel1.Location = new System.Drawing.Point(33, 4);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(88, 21);
            this.myPanel1.TabIndex = 0;
            // 
            // btn_Connect
            // 
            this.btn_Connect.BackColor = System.Drawing.Color.Transparent;
            this.btn_Connect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Connect.DisEnableImage = null;
            this.btn_Connect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Connect.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.DownImage")));
            this.btn_Connect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Connect.FontColor = System.Drawing.Color.DarkGray;
            this.btn_Connect.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.HoverImage")));
            this.btn_Connect.IsEnabled = true;
            this.btn_Connect.Location = new System.Drawing.Point(1, 1);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.NormalImage")));
            this.btn_Connect.Size = new System.Drawing.Size(85, 18);
            this.btn_Connect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Connect.TabIndex = 46;
            this.btn_Connect.TabStop = false;
            this.btn_Connect.Text = "连接";
            this.btn_Connect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Connect.ToolTipText = null;
            this.btn_Connect.Click += new System.EventHandler(this.ts_Connect_Click);
            // 
            // ibtn_2
            // 
            this.ibtn_2.BackColor = System.Drawing.Color.Transparent;
            this.ibtn_2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibtn_2.DisEnableImage = null;
            this.ibtn_2.FontColor = System.Drawing.SystemColors.ControlText;
            this.ibtn_2.IsEnabled = true;
            this.ibtn_2.Location = new System.Drawing.Point(373, 7);
            this.ibtn_2.Name = "ibtn_2";
            this.ibtn_2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("ibtn_2.NormalHoverImage")));
            this.ibtn_2.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtn_2.NormalImage")));
            this.ibtn_2.Selected = false;
            this.ibtn_2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("ibtn_2.SelectedImage")));
            this.ibtn_2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("ibtn_2.SelectHoverImage")));
            this.ibtn_2.Size = new System.Drawing.Size(15, 15);
            this.ibtn_2.TabIndex = 49;
            this.ibtn_2.TabStop = false;
            this.ibtn_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ibtn_2.ToolTipText = null;
            this.ibtn_2.Visible = false;
            this.ibtn_2.Click += new System.EventHandler(this.btn_Click);
            // 
            // ibtn_0
            // 
            this.ibtn_0.BackColor = System.Drawing.Color.Transparent;
            this.ibtn_0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ibtn_0.DisEnableImage = null;
            this.ibtn_0.FontColor = System.Drawing.SystemColors.ControlText;
            this.ibtn_0.IsEnabled = true;
            this.ibtn_0.Location = new System.Drawing.Point(263, 7);
            this.ibtn_0.Name = "ibtn_0";
            this.ibtn_0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("ibtn_0.NormalHoverImage")));
            this.ibtn_0.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtn_0.NormalImage")));
            this.ibtn_0.Selected = false;
            this.ibtn_0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("ibtn_0.SelectedImage")));
            this.ibtn_0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("ibtn_0.SelectHoverImage")));
            this.ibtn_0.Size = new System.Drawing.Size(15, 15);
            this.ibtn_0.TabIndex = 0;
            this.ibtn_0.TabStop = false;
            this.ibtn_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ibtn_0.ToolTipText = null;
            this.ibtn_0.Visible = false;
            this.ibtn_0.Click += new System.EventHandler(this.btn_Click);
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
            this.btn_Min.Location = new System.Drawing.Point(972, 3);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.NormalImage")));
            this.btn_Min.Size = new System.Drawing.Size(22, 22);
            this.btn_Min.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Min.TabIndex = 49;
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
            this.btn_Close.Location = new System.Drawing.Point(995, 3);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.NormalImage")));
            this.btn_Close.Size = new System.Drawing.Size(22, 22);
            this.btn_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Close.TabIndex = 48;
            this.btn_Close.TabStop = false;
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.ToolTipText = null;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lbl_0
            // 
            this.lbl_0.AutoSize = true;
            this.lbl_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_0.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_0.Location = new System.Drawing.Point(279, 6);
            this.lbl_0.Name = "lbl_0";
            this.lbl_0.Size = new System.Drawing.Size(56, 17);
            this.lbl_0.TabIndex = 43;
            this.lbl_0.Text = "全频输入";
            this.lbl_0.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_0.Visible = false;
            // 
            // lbl_2
            // 
            this.lbl_2.AutoSize = true;
            this.lbl_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_2.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_2.Location = new System.Drawing.Point(388, 6);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.Size = new System.Drawing.Size(56, 17);
            this.lbl_2.TabIndex = 47;
            this.lbl_2.Text = "数字输入";
            this.lbl_2.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_2.Visible = false;
            // 
            // btn_Online
            // 
            this.btn_Online.BackColor = System.Drawing.Color.Transparent;
            this.btn_Online.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Online.DisEnableImage = null;
            this.btn_Online.Enabled = false;
            this.btn_Online.FontColor = System.Drawing.Color.White;
            this.btn_Online.IsEnabled = true;
            this.btn_Online.Location = new System.Drawing.Point(4, 2);
            this.btn_Online.Name = "btn_Online";
            this.btn_Online.NormalHoverImage = global::AppClient.Properties.Resources.offline;
            this.btn_Online.NormalImage = global::AppClient.Properties.Resources.offline;
            this.btn_Online.Selected = false;
            this.btn_Online.SelectedImage = global::AppClient.Properties.Resources.online;
            this.btn_Online.SelectHoverImage = global::AppClient.Properties.Resources.online;
            this.btn_Online.Size = new System.Drawing.Size(23, 23);
            this.btn_Online.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Online.TabIndex = 45;
            this.btn_Online.TabStop = false;
            this.btn_Online.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Online.ToolTipText = null;
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(55)))), ((int)(((byte)(63)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BorderWidth = 2;
            this.CanResize = false;
            this.CaptionHeight = 2;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Eq);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mpnl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.ShowText = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Car DSP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.pMenu_Adv.ResumeLayout(false);
            this.pMenu_Connect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).EndInit();
            this.panel1.ResumeLayout(false);
            this.mpnl.ResumeLayout(false);
            this.mpnl.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Adv)).EndInit();
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Connect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtn_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibtn_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Online)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyTimer tm;
        private System.Windows.Forms.ToolStripMenuItem cm_DeleteDev;
        private System.Windows.Forms.ToolStripMenuItem cm_CopyDev;
        private System.Windows.Forms.ToolStripMenuItem cm_PasteDev;
        private WinCtls.MyTimer tm_OnlineTest;
        private WinCtls.MyContextMenuStrip pMenu_Adv;
        private System.Windows.Forms.ToolStripMenuItem ts_Ng;
        private System.Windows.Forms.ToolStripMenuItem ts_Reset;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ts_SaveAll;
        private System.Windows.Forms.ToolStripMenuItem btn_LoadAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ts_About;
        private WinCtls.MyContextMenuStrip pMenu_Connect;
        private System.Windows.Forms.ToolStripMenuItem ts_Wifi;
        private System.Windows.Forms.ToolStripMenuItem ts_Usb;
        private System.Windows.Forms.ToolStripMenuItem btn_Update;
        private System.Windows.Forms.ToolStripMenuItem btn_Lang;
        private System.Windows.Forms.Panel pnl_Eq;
        private System.Windows.Forms.Panel panel1;
        private MovePanel mpnl;
        private WinCtls.MyImageButton btn_Connect;
        private SelectButton btn_Online;
        private WinCtls.MyLable lbl_2;
        private WinCtls.MyLable lbl_0;
        private WinCtls.MyImageButton btn_Min;
        private WinCtls.MyImageButton btn_Close;
        private WinCtls.MyImageButton btn_Adv;
        private System.Windows.Forms.Panel pnl_Delay;
        private System.Windows.Forms.Panel pnl_Hlp;
        private System.Windows.Forms.Panel pnl_Gain;
        private SelectButton ibtn_2;
        private SelectButton ibtn_0;
        private WinCtls.MyPanel myPanel1;
        private WinCtls.MyPanel myPanel2;
        private System.Windows.Forms.ToolStripMenuItem ts_Mix;
        private System.Windows.Forms.ToolStripMenuItem ts_Load;
        private System.Windows.Forms.ToolStripMenuItem ts_Save;
        private WinCtls.MyLable lbl_Online;
    }
}
