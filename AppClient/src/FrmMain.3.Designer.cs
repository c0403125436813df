using AppClient.Properties;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要与代码编辑器一起修改。
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.btn_Logoin = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_EditPw = new System.Windows.Forms.ToolStripMenuItem();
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
            this.lbl_Qx = new WinCtls.MyLable();
            this.pMenu_Src = new WinCtls.MyContextMenuStrip();
            this.ts_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mpnl = new MovePanel();
            this.btn_Max = new SelectButton();
            this.lbl_Src = new WinCtls.MyLable();
            this.btn_Connect = new WinCtls.MyBaseButton();
            this.btn_Adv = new WinCtls.MyBaseButton();
            this.btn_Src = new WinCtls.MyBaseButton();
            this.lbl_Online = new WinCtls.MyLable();
            this.btn_Min = new WinCtls.MyImageButton();
            this.btn_Close = new WinCtls.MyImageButton();
            this.btn_Online = new SelectButton();
            this.pMenu_Adv.SuspendLayout();
            this.pMenu_Connect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnl_Eq.SuspendLayout();
            this.pMenu_Src.SuspendLayout();
            this.mpnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Max)).BeginInit();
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
            this.pMenu_Adv.ItemHover = System.Drawing.Color.Silver;
            this.pMenu_Adv.ItemPressed = System.Drawing.Color.Silver;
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
            this.btn_Logoin,
            this.btn_EditPw,
            this.btn_Lang,
            this.btn_Update,
            this.ts_About});
            this.pMenu_Adv.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Adv.Name = "pMenu";
            this.pMenu_Adv.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Adv.Size = new System.Drawing.Size(149, 280);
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
            // btn_Logoin
            // 
            this.btn_Logoin.Name = "btn_Logoin";
            this.btn_Logoin.Size = new System.Drawing.Size(148, 22);
            this.btn_Logoin.Text = "管理员登录";
            this.btn_Logoin.Click += new System.EventHandler(this.btn_Logoin_Click);
            // 
            // btn_EditPw
            // 
            this.btn_EditPw.Name = "btn_EditPw";
            this.btn_EditPw.Size = new System.Drawing.Size(148, 22);
            this.btn_EditPw.Text = "修改密码";
            this.btn_EditPw.Click += new System.EventHandler(this.btn_EditPw_Click);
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
            this.pMenu_Connect.ItemHover = System.Drawing.Color.Silver;
            this.pMenu_Connect.ItemPressed = System.Drawing.Color.Silver;
            this.pMenu_Connect.ItemRadius = 4;
            this.pMenu_Connect.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Connect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Usb,
            this.ts_Wifi});
            this.pMenu_Connect.ItemSplitter = System.Drawing.Color.Black;
            this.pMenu_Connect.Name = "pMenu";
            this.pMenu_Connect.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Connect.Size = new System.Drawing.Size(153, 70);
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
            this.ts_Usb.Size = new System.Drawing.Size(152, 22);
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
            this.tm.Interval = 1000;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // tm_OnlineTest
            // 
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = 0;
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnl_Gain);
            this.panel1.Controls.Add(this.pnl_Hlp);
            this.panel1.Controls.Add(this.pnl_Delay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 368);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1020, 330);
            this.panel1.TabIndex = 12;
            // 
            // pnl_Gain
            // 
            this.pnl_Gain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Gain.Location = new System.Drawing.Point(260, 136);
            this.pnl_Gain.Name = "pnl_Gain";
            this.pnl_Gain.Size = new System.Drawing.Size(760, 194);
            this.pnl_Gain.TabIndex = 91;
            // 
            // pnl_Hlp
            // 
            this.pnl_Hlp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Hlp.Location = new System.Drawing.Point(260, 0);
            this.pnl_Hlp.Name = "pnl_Hlp";
            this.pnl_Hlp.Size = new System.Drawing.Size(760, 136);
            this.pnl_Hlp.TabIndex = 90;
            // 
            // pnl_Delay
            // 
            this.pnl_Delay.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Delay.Location = new System.Drawing.Point(0, 0);
            this.pnl_Delay.Name = "pnl_Delay";
            this.pnl_Delay.Size = new System.Drawing.Size(260, 330);
            this.pnl_Delay.TabIndex = 13;
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.Controls.Add(this.lbl_Qx);
            this.pnl_Eq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Eq.Location = new System.Drawing.Point(2, 30);
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Size = new System.Drawing.Size(1020, 338);
            this.pnl_Eq.TabIndex = 13;
            // 
            // lbl_Qx
            // 
            this.lbl_Qx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.lbl_Qx.BorderColor = System.Drawing.Color.DarkGray;
            this.lbl_Qx.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.lbl_Qx.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_Qx.Location = new System.Drawing.Point(-3, 0);
            this.lbl_Qx.Name = "lbl_Qx";
            this.lbl_Qx.Size = new System.Drawing.Size(501, 338);
            this.lbl_Qx.TabIndex = 7;
            this.lbl_Qx.Text = "没有操作权限";
            this.lbl_Qx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Qx.TextStyle = WinCtls.TextStyle.TopLine;
            // 
            // pMenu_Src
            // 
            this.pMenu_Src.Arrow = System.Drawing.Color.Black;
            this.pMenu_Src.Back = System.Drawing.Color.LightGray;
            this.pMenu_Src.BackRadius = 4;
            this.pMenu_Src.Base = System.Drawing.Color.LightGray;
            this.pMenu_Src.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu_Src.Fore = System.Drawing.Color.Black;
            this.pMenu_Src.HoverFore = System.Drawing.Color.White;
            this.pMenu_Src.ItemAnamorphosis = false;
            this.pMenu_Src.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Src.ItemBorderShow = true;
            this.pMenu_Src.ItemHover = System.Drawing.Color.Silver;
            this.pMenu_Src.ItemPressed = System.Drawing.Color.Silver;
            this.pMenu_Src.ItemRadius = 4;
            this.pMenu_Src.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Src.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0,
            this.ts_1,
            this.ts_2});
            this.pMenu_Src.ItemSplitter = System.Drawing.Color.Black;
            this.pMenu_Src.Name = "pMenu";
            this.pMenu_Src.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Src.ShowImageMargin = false;
            this.pMenu_Src.Size = new System.Drawing.Size(99, 70);
            this.pMenu_Src.TitleAnamorphosis = true;
            this.pMenu_Src.TitleColor = System.Drawing.Color.DarkGray;
            this.pMenu_Src.TitleRadius = 4;
            this.pMenu_Src.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_0
            // 
            this.ts_0.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts_0.Name = "ts_0";
            this.ts_0.Size = new System.Drawing.Size(98, 22);
            this.ts_0.Tag = "0";
            this.ts_0.Text = "全频输入";
            this.ts_0.Click += new System.EventHandler(this.item_Click);
            // 
            // ts_1
            // 
            this.ts_1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ts_1.Name = "ts_1";
            this.ts_1.Size = new System.Drawing.Size(98, 22);
            this.ts_1.Tag = "1";
            this.ts_1.Text = "数字输入";
            this.ts_1.Click += new System.EventHandler(this.item_Click);
            // 
            // ts_2
            // 
            this.ts_2.Font = new System.Drawing.Font("Calibri", 9F);
            this.ts_2.Name = "ts_2";
            this.ts_2.Size = new System.Drawing.Size(98, 22);
            this.ts_2.Text = "低电平";
            this.ts_2.Click += new System.EventHandler(this.item_Click);
            // 
            // mpnl
            // 
            this.mpnl.BackColor = System.Drawing.Color.Transparent;
            this.mpnl.Border3DStyle = WinCtls.MyPanel.BorderMode.FlatAlternate;
            this.mpnl.BorderColor = System.Drawing.Color.Gray;
            this.mpnl.Controls.Add(this.btn_Max);
            this.mpnl.Controls.Add(this.lbl_Src);
            this.mpnl.Controls.Add(this.btn_Connect);
            this.mpnl.Controls.Add(this.btn_Adv);
            this.mpnl.Controls.Add(this.btn_Src);
            this.mpnl.Controls.Add(this.lbl_Online);
            this.mpnl.Controls.Add(this.btn_Min);
            this.mpnl.Controls.Add(this.btn_Close);
            this.mpnl.Controls.Add(this.btn_Online);
            this.mpnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.mpnl.Location = new System.Drawing.Point(2, 2);
            this.mpnl.MouseWheelScroll = true;
            this.mpnl.Name = "mpnl";
            this.mpnl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.mpnl.Size = new System.Drawing.Size(1020, 28);
            this.mpnl.TabIndex = 14;
            // 
            // btn_Max
            // 
            this.btn_Max.BackColor = System.Drawing.Color.Transparent;
            this.btn_Max.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Max.DisEnableImage = null;
            this.btn_Max.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Max.IsEnabled = true;
            this.btn_Max.Location = new System.Drawing.Point(972, 3);
            this.btn_Max.Name = "btn_Max";
            this.btn_Max.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Max.NormalHoverImage")));
            this.btn_Max.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Max.NormalImage")));
            this.btn_Max.Selected = false;
            this.btn_Max.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Max.SelectedImage")));
            this.btn_Max.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Max.SelectHoverImage")));
            this.btn_Max.Size = new System.Drawing.Size(22, 22);
            this.btn_Max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Max.TabIndex = 72;
            this.btn_Max.TabStop = false;
            this.btn_Max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Max.ToolTipText = null;
            this.btn_Max.Click += new System.EventHandler(this.btn_Max_Click);
            // 
            // lbl_Src
            // 
            this.lbl_Src.Font = new System.Drawing.Font("Calibri", 9F);
            this.lbl_Src.ForeColor = System.Drawing.Color.Silver;
            this.lbl_Src.Location = new System.Drawing.Point(220, 6);
            this.lbl_Src.Name = "lbl_Src";
            this.lbl_Src.Size = new System.Drawing.Size(80, 15);
            this.lbl_Src.TabIndex = 71;
            this.lbl_Src.Text = "Main Source";
            this.lbl_Src.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_Src.TextStyle = WinCtls.TextStyle.Bill;
            // 
            // btn_Connect
            // 
            this.btn_Connect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btn_Connect.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btn_Connect.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Connect.ForeColor = System.Drawing.Color.Silver;
            this.btn_Connect.Image = ((System.Drawing.Image)(resources.GetObject("btn_Connect.Image")));
            this.btn_Connect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Connect.Location = new System.Drawing.Point(42, 2);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Connect.ShowNice = true;
            this.btn_Connect.Size = new System.Drawing.Size(85, 23);
            this.btn_Connect.TabIndex = 70;
            this.btn_Connect.TabStop = false;
            this.btn_Connect.Text = "连接";
            this.btn_Connect.UseVisualStyleBackColor = false;
            this.btn_Connect.Click += new System.EventHandler(this.ts_Connect_Click);
            // 
            // btn_Adv
            // 
            this.btn_Adv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btn_Adv.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btn_Adv.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Adv.ForeColor = System.Drawing.Color.Silver;
            this.btn_Adv.Image = ((System.Drawing.Image)(resources.GetObject("btn_Adv.Image")));
            this.btn_Adv.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Adv.Location = new System.Drawing.Point(127, 2);
            this.btn_Adv.Name = "btn_Adv";
            this.btn_Adv.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Adv.ShowNice = true;
            this.btn_Adv.Size = new System.Drawing.Size(85, 23);
            this.btn_Adv.TabIndex = 69;
            this.btn_Adv.TabStop = false;
            this.btn_Adv.Text = "选项";
            this.btn_Adv.UseVisualStyleBackColor = false;
            this.btn_Adv.Click += new System.EventHandler(this.btn_Adv_Click);
            // 
            // btn_Src
            // 
            this.btn_Src.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btn_Src.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btn_Src.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Src.ForeColor = System.Drawing.Color.Silver;
            this.btn_Src.Image = ((System.Drawing.Image)(resources.GetObject("btn_Src.Image")));
            this.btn_Src.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Src.Location = new System.Drawing.Point(301, 2);
            this.btn_Src.Name = "btn_Src";
            this.btn_Src.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Src.ShowNice = true;
            this.btn_Src.Size = new System.Drawing.Size(85, 23);
            this.btn_Src.TabIndex = 68;
            this.btn_Src.TabStop = false;
            this.btn_Src.Text = "全频输入";
            this.btn_Src.UseVisualStyleBackColor = false;
            this.btn_Src.Click += new System.EventHandler(this.btn_Src_Click);
            // 
            // lbl_Online
            // 
            this.lbl_Online.AutoSize = true;
            this.lbl_Online.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Online.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(140)))), ((int)(((byte)(184)))));
            this.lbl_Online.Location = new System.Drawing.Point(488, 6);
            this.lbl_Online.Name = "lbl_Online";
            this.lbl_Online.Size = new System.Drawing.Size(44, 17);
            this.lbl_Online.TabIndex = 51;
            this.lbl_Online.Text = "未联机";
            this.lbl_Online.TextStyle = WinCtls.TextStyle.Bill;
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
            this.btn_Min.Location = new System.Drawing.Point(950, 3);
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
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BorderWidth = 2;
            this.CanResize = false;
            this.CaptionHeight = 2;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Eq);
            this.Controls.Add(this.mpnl);
            this.Controls.Add(this.panel1);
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
            this.pnl_Eq.ResumeLayout(false);
            this.pMenu_Src.ResumeLayout(false);
            this.mpnl.ResumeLayout(false);
            this.mpnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Max)).EndInit();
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
        private SelectButton btn_Online;
        private WinCtls.MyImageButton btn_Min;
        private WinCtls.MyImageButton btn_Close;
        private System.Windows.Forms.Panel pnl_Delay;
        private System.Windows.Forms.Panel pnl_Hlp;
        private System.Windows.Forms.Panel pnl_Gain;
        private System.Windows.Forms.ToolStripMenuItem ts_Mix;
        private System.Windows.Forms.ToolStripMenuItem ts_Save;
        private System.Windows.Forms.ToolStripMenuItem ts_Load;
        private WinCtls.MyLable lbl_Online;
        private System.Windows.Forms.ToolStripMenuItem btn_Logoin;
        private System.Windows.Forms.ToolStripMenuItem btn_EditPw;
        private WinCtls.MyLable lbl_Qx;
        private WinCtls.MyBaseButton btn_Src;
        private WinCtls.MyBaseButton btn_Connect;
        private WinCtls.MyBaseButton btn_Adv;
        private WinCtls.MyContextMenuStrip pMenu_Src;
        private System.Windows.Forms.ToolStripMenuItem ts_0;
        private System.Windows.Forms.ToolStripMenuItem ts_1;
        private System.Windows.Forms.ToolStripMenuItem ts_2;
        private WinCtls.MyLable lbl_Src;
        private SelectButton btn_Max;
    }
}
