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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm003));
            this.pMenu_Delay = new WinCtls.MyContextMenuStrip();
            this.ts_ms = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_cm = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_inch = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel1 = new WinCtls.MyPanel();
            this.myLine6 = new WinCtls.MyLine();
            this.pnl_Save = new System.Windows.Forms.Panel();
            this.p_5 = new WinCtls.MyBaseButton();
            this.p_7 = new WinCtls.MyBaseButton();
            this.p_4 = new WinCtls.MyBaseButton();
            this.p_3 = new WinCtls.MyBaseButton();
            this.p_2 = new WinCtls.MyBaseButton();
            this.p_6 = new WinCtls.MyBaseButton();
            this.pnl_Load = new System.Windows.Forms.Panel();
            this.l_5 = new WinCtls.MyBaseButton();
            this.l_7 = new WinCtls.MyBaseButton();
            this.l_4 = new WinCtls.MyBaseButton();
            this.l_3 = new WinCtls.MyBaseButton();
            this.l_2 = new WinCtls.MyBaseButton();
            this.l_6 = new WinCtls.MyBaseButton();
            this.myLable4 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.myPanel5 = new WinCtls.MyPanel();
            this.upTxt_3 = new UpDownText();
            this.myLable1 = new WinCtls.MyLable();
            this.upTxt_2 = new UpDownText();
            this.upTxt_1 = new UpDownText();
            this.upTxt_0 = new UpDownText();
            this.myLable6 = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.myLable5 = new WinCtls.MyLable();
            this.myPanel2 = new WinCtls.MyPanel();
            this.myLine2 = new WinCtls.MyLine();
            this.btn_Delay = new WinCtls.MyBaseButton();
            this.myLable10 = new WinCtls.MyLable();
            this.upt_Delay = new UpDownText();
            this.myLable9 = new WinCtls.MyLable();
            this.myLine1 = new WinCtls.MyLine();
            this.pBox1 = new WinCtls.MyPanel();
            this.speakControl16 = new SpeakControl();
            this.speakControl15 = new SpeakControl();
            this.speakControl19 = new SpeakControl();
            this.Out0 = new SpeakControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.speakControl1 = new SpeakControl();
            this.speakControl18 = new SpeakControl();
            this.speakControl17 = new SpeakControl();
            this.Out3 = new SpeakControl();
            this.speakControl13 = new SpeakControl();
            this.speakControl12 = new SpeakControl();
            this.speakControl11 = new SpeakControl();
            this.speakControl10 = new SpeakControl();
            this.speakControl9 = new SpeakControl();
            this.speakControl8 = new SpeakControl();
            this.speakControl7 = new SpeakControl();
            this.speakControl6 = new SpeakControl();
            this.Out5 = new SpeakControl();
            this.speakControl4 = new SpeakControl();
            this.speakControl3 = new SpeakControl();
            this.Out1 = new SpeakControl();
            this.speakControl2 = new SpeakControl();
            this.speakControl14 = new SpeakControl();
            this.Out6 = new SpeakControl();
            this.Out7 = new SpeakControl();
            this.Out2 = new SpeakControl();
            this.Out4 = new SpeakControl();
            this.speakControl5 = new SpeakControl();
            this.tm_Booster = new WinCtls.MyTimer();
            this.tm_Delay = new WinCtls.MyTimer();
            this.pMenu_Delay.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine6)).BeginInit();
            this.pnl_Save.SuspendLayout();
            this.pnl_Load.SuspendLayout();
            this.myPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_0)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upt_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            this.pBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Booster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Delay)).BeginInit();
            this.SuspendLayout();
            // 
            // pMenu_Delay
            // 
            this.pMenu_Delay.Arrow = System.Drawing.Color.Black;
            this.pMenu_Delay.AutoSize = false;
            this.pMenu_Delay.Back = System.Drawing.Color.FromArgb(38, 38, 38);
            this.pMenu_Delay.BackRadius = 4;
            this.pMenu_Delay.Base = System.Drawing.Color.LightGray;
            this.pMenu_Delay.DropDownImageSeparator = System.Drawing.Color.DimGray;
            this.pMenu_Delay.Fore = System.Drawing.Color.LightGray;
            this.pMenu_Delay.HoverFore = System.Drawing.Color.White;
            this.pMenu_Delay.ItemAnamorphosis = false;
            this.pMenu_Delay.ItemBorder = System.Drawing.Color.Gray;
            this.pMenu_Delay.ItemBorderShow = true;
            this.pMenu_Delay.ItemHover = System.Drawing.Color.FromArgb(171, 114, 30);
            this.pMenu_Delay.ItemPressed = System.Drawing.Color.FromArgb(171, 114, 30);
            this.pMenu_Delay.ItemRadius = 4;
            this.pMenu_Delay.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Delay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_ms,
            this.ts_cm,
            this.ts_inch});
            this.pMenu_Delay.ItemSplitter = System.Drawing.Color.FromArgb(20, 20, 20);
            this.pMenu_Delay.Name = "pMenu";
            this.pMenu_Delay.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Delay.ShowImageMargin = false;
            this.pMenu_Delay.Size = new System.Drawing.Size(60, 73);
            this.pMenu_Delay.TitleAnamorphosis = true;
            this.pMenu_Delay.TitleColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.pMenu_Delay.TitleRadius = 4;
            this.pMenu_Delay.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_ms
            // 
            this.ts_ms.AutoSize = false;
            this.ts_ms.Name = "ts_ms";
            this.ts_ms.Size = new System.Drawing.Size(59, 22);
            this.ts_ms.Text = "毫秒";
            // 
            // ts_cm
            // 
            this.ts_cm.AutoSize = false;
            this.ts_cm.Name = "ts_cm";
            this.ts_cm.Size = new System.Drawing.Size(59, 22);
            this.ts_cm.Text = "厘米";
            // 
            // ts_inch
            // 
            this.ts_inch.AutoSize = false;
            this.ts_inch.Name = "ts_inch";
            this.ts_inch.Size = new System.Drawing.Size(59, 22);
            this.ts_inch.Text = "英寸";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.myPanel1.BaseColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.myPanel1.Controls.Add(this.myLine6);
            this.myPanel1.Controls.Add(this.pnl_Save);
            this.myPanel1.Controls.Add(this.pnl_Load);
            this.myPanel1.Controls.Add(this.myLable4);
            this.myPanel1.Controls.Add(this.myLable3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 401);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Radius = 8;
            this.myPanel1.Size = new System.Drawing.Size(217, 178);
            this.myPanel1.TabIndex = 94;
            // 
            // myLine6
            // 
            this.myLine6.BackColor = System.Drawing.Color.Transparent;
            this.myLine6.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.myLine6.LineColor = System.Drawing.Color.Black;
            this.myLine6.Location = new System.Drawing.Point(11, 89);
            this.myLine6.Name = "myLine6";
            this.myLine6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine6.Size = new System.Drawing.Size(190, 3);
            this.myLine6.TabIndex = 96;
            this.myLine6.TabStop = false;
            // 
            // pnl_Save
            // 
            this.pnl_Save.Controls.Add(this.p_5);
            this.pnl_Save.Controls.Add(this.p_7);
            this.pnl_Save.Controls.Add(this.p_4);
            this.pnl_Save.Controls.Add(this.p_3);
            this.pnl_Save.Controls.Add(this.p_2);
            this.pnl_Save.Controls.Add(this.p_6);
            this.pnl_Save.Location = new System.Drawing.Point(0, 23);
            this.pnl_Save.Name = "pnl_Save";
            this.pnl_Save.Size = new System.Drawing.Size(217, 66);
            this.pnl_Save.TabIndex = 51;
            // 
            // p_5
            // 
            this.p_5.BackColor = System.Drawing.Color.Transparent;
            this.p_5.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.p_5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.p_5.ForeColor = System.Drawing.Color.DarkGray;
            this.p_5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.p_5.Location = new System.Drawing.Point(10, 36);
            this.p_5.Name = "p_5";
            this.p_5.Radius = 2;
            this.p_5.ShowNice = true;
            this.p_5.Size = new System.Drawing.Size(62, 25);
            this.p_5.TabIndex = 86;
            this.p_5.TabStop = false;
            this.p_5.Text = "4";
            this.p_5.TriColor = System.Drawing.Color.White;
            this.p_5.TriRight = 4F;
            this.p_5.UseVisualStyleBackColor = false;
            // 
            // p_7
            // 
            this.p_7.BackColor = System.Drawing.Color.Transparent;
            this.p_7.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.p_7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.p_7.ForeColor = System.Drawing.Color.DarkGray;
            this.p_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.p_7.Location = new System.Drawing.Point(146, 36);
            this.p_7.Name = "p_7";
            this.p_7.Radius = 2;
            this.p_7.ShowNice = true;
            this.p_7.Size = new System.Drawing.Size(62, 25);
            this.p_7.TabIndex = 88;
            this.p_7.TabStop = false;
            this.p_7.Text = "6";
            this.p_7.TriColor = System.Drawing.Color.White;
            this.p_7.TriRight = 4F;
            this.p_7.UseVisualStyleBackColor = false;
            // 
            // p_4
            // 
            this.p_4.BackColor = System.Drawing.Color.Transparent;
            this.p_4.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.p_4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.p_4.ForeColor = System.Drawing.Color.DarkGray;
            this.p_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.p_4.Location = new System.Drawing.Point(146, 5);
            this.p_4.Name = "p_4";
            this.p_4.Radius = 2;
            this.p_4.ShowNice = true;
            this.p_4.Size = new System.Drawing.Size(62, 25);
            this.p_4.TabIndex = 85;
            this.p_4.TabStop = false;
            this.p_4.Text = "3";
            this.p_4.TriColor = System.Drawing.Color.White;
            this.p_4.TriRight = 4F;
            this.p_4.UseVisualStyleBackColor = false;
            // 
            // p_3
            // 
            this.p_3.BackColor = System.Drawing.Color.Transparent;
            this.p_3.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.p_3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.p_3.ForeColor = System.Drawing.Color.DarkGray;
            this.p_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.p_3.Location = new System.Drawing.Point(78, 5);
            this.p_3.Name = "p_3";
            this.p_3.Radius = 2;
            this.p_3.ShowNice = true;
            this.p_3.Size = new System.Drawing.Size(62, 25);
            this.p_3.TabIndex = 84;
            this.p_3.TabStop = false;
            this.p_3.Text = "2";
            this.p_3.TriColor = System.Drawing.Color.White;
            this.p_3.TriRight = 4F;
            this.p_3.UseVisualStyleBackColor = false;
            // 
            // p_2
            // 
            this.p_2.BackColor = System.Drawing.Color.Transparent;
            this.p_2.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.p_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.p_2.ForeColor = System.Drawing.Color.DarkGray;
            this.p_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.p_2.Location = new System.Drawing.Point(10, 5);
            this.p_2.Name = "p_2";
            this.p_2.Radius = 2;
            this.p_2.ShowNice = true;
            this.p_2.Size = new System.Drawing.Size(62, 25);
            this.p_2.TabIndex = 83;
            this.p_2.TabStop = false;
            this.p_2.Text = "1";
            this.p_2.TriColor = System.Drawing.Color.White;
            this.p_2.TriRight = 4F;
            this.p_2.UseVisualStyleBackColor = false;
            // 
            // p_6
            // 
            this.p_6.BackColor = System.Drawing.Color.Transparent;
            this.p_6.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.p_6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.p_6.ForeColor = System.Drawing.Color.DarkGray;
            this.p_6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.p_6.Location = new System.Drawing.Point(78, 36);
            this.p_6.Name = "p_6";
            this.p_6.Radius = 2;
            this.p_6.ShowNice = true;
            this.p_6.Size = new System.Drawing.Size(62, 25);
            this.p_6.TabIndex = 87;
            this.p_6.TabStop = false;
            this.p_6.Text = "5";
            this.p_6.TriColor = System.Drawing.Color.White;
            this.p_6.TriRight = 4F;
            this.p_6.UseVisualStyleBackColor = false;
            // 
            // pnl_Load
            // 
            this.pnl_Load.Controls.Add(this.l_5);
            this.pnl_Load.Controls.Add(this.l_7);
            this.pnl_Load.Controls.Add(this.l_4);
            this.pnl_Load.Controls.Add(this.l_3);
            this.pnl_Load.Controls.Add(this.l_2);
            this.pnl_Load.Controls.Add(this.l_6);
            this.pnl_Load.Location = new System.Drawing.Point(0, 111);
            this.pnl_Load.Name = "pnl_Load";
            this.pnl_Load.Size = new System.Drawing.Size(217, 64);
            this.pnl_Load.TabIndex = 94;
            // 
            // l_5
            // 
            this.l_5.BackColor = System.Drawing.Color.Transparent;
            this.l_5.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.l_5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.l_5.ForeColor = System.Drawing.Color.DarkGray;
            this.l_5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_5.Location = new System.Drawing.Point(10, 35);
            this.l_5.Name = "l_5";
            this.l_5.Radius = 2;
            this.l_5.ShowNice = true;
            this.l_5.Size = new System.Drawing.Size(62, 25);
            this.l_5.TabIndex = 86;
            this.l_5.TabStop = false;
            this.l_5.Text = "4";
            this.l_5.TriColor = System.Drawing.Color.White;
            this.l_5.TriRight = 4F;
            this.l_5.UseVisualStyleBackColor = false;
            // 
            // l_7
            // 
            this.l_7.BackColor = System.Drawing.Color.Transparent;
            this.l_7.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.l_7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.l_7.ForeColor = System.Drawing.Color.DarkGray;
            this.l_7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_7.Location = new System.Drawing.Point(146, 35);
            this.l_7.Name = "l_7";
            this.l_7.Radius = 2;
            this.l_7.ShowNice = true;
            this.l_7.Size = new System.Drawing.Size(62, 25);
            this.l_7.TabIndex = 88;
            this.l_7.TabStop = false;
            this.l_7.Text = "6";
            this.l_7.TriColor = System.Drawing.Color.White;
            this.l_7.TriRight = 4F;
            this.l_7.UseVisualStyleBackColor = false;
            // 
            // l_4
            // 
            this.l_4.BackColor = System.Drawing.Color.Transparent;
            this.l_4.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.l_4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.l_4.ForeColor = System.Drawing.Color.DarkGray;
            this.l_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_4.Location = new System.Drawing.Point(146, 4);
            this.l_4.Name = "l_4";
            this.l_4.Radius = 2;
            this.l_4.ShowNice = true;
            this.l_4.Size = new System.Drawing.Size(62, 25);
            this.l_4.TabIndex = 85;
            this.l_4.TabStop = false;
            this.l_4.Text = "3";
            this.l_4.TriColor = System.Drawing.Color.White;
            this.l_4.TriRight = 4F;
            this.l_4.UseVisualStyleBackColor = false;
            // 
            // l_3
            // 
            this.l_3.BackColor = System.Drawing.Color.Transparent;
            this.l_3.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.l_3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.l_3.ForeColor = System.Drawing.Color.DarkGray;
            this.l_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_3.Location = new System.Drawing.Point(78, 4);
            this.l_3.Name = "l_3";
            this.l_3.Radius = 2;
            this.l_3.ShowNice = true;
            this.l_3.Size = new System.Drawing.Size(62, 25);
            this.l_3.TabIndex = 84;
            this.l_3.TabStop = false;
            this.l_3.Text = "2";
            this.l_3.TriColor = System.Drawing.Color.White;
            this.l_3.TriRight = 4F;
            this.l_3.UseVisualStyleBackColor = false;
            // 
            // l_2
            // 
            this.l_2.BackColor = System.Drawing.Color.Transparent;
            this.l_2.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.l_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.l_2.ForeColor = System.Drawing.Color.DarkGray;
            this.l_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_2.Location = new System.Drawing.Point(10, 4);
            this.l_2.Name = "l_2";
            this.l_2.Radius = 2;
            this.l_2.ShowNice = true;
            this.l_2.Size = new System.Drawing.Size(62, 25);
            this.l_2.TabIndex = 83;
            this.l_2.TabStop = false;
            this.l_2.Text = "1";
            this.l_2.TriColor = System.Drawing.Color.White;
            this.l_2.TriRight = 4F;
            this.l_2.UseVisualStyleBackColor = false;
            // 
            // l_6
            // 
            this.l_6.BackColor = System.Drawing.Color.Transparent;
            this.l_6.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.l_6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.l_6.ForeColor = System.Drawing.Color.DarkGray;
            this.l_6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_6.Location = new System.Drawing.Point(78, 35);
            this.l_6.Name = "l_6";
            this.l_6.Radius = 2;
            this.l_6.ShowNice = true;
            this.l_6.Size = new System.Drawing.Size(62, 25);
            this.l_6.TabIndex = 87;
            this.l_6.TabStop = false;
            this.l_6.Text = "5";
            this.l_6.TriColor = System.Drawing.Color.White;
            this.l_6.TriRight = 4F;
            this.l_6.UseVisualStyleBackColor = false;
            // 
            // myLable4
            // 
            this.myLable4.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable4.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable4.Location = new System.Drawing.Point(0, 92);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(221, 22);
            this.myLable4.TabIndex = 95;
            this.myLable4.Text = "硬件存档加载";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            this.myLable4.UseCompatibleTextRendering = true;
            // 
            // myLable3
            // 
            this.myLable3.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable3.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable3.Location = new System.Drawing.Point(0, 2);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(221, 22);
            this.myLable3.TabIndex = 93;
            this.myLable3.Text = "硬件存档保存";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            this.myLable3.UseCompatibleTextRendering = true;
            // 
            // myLable2
            // 
            this.myLable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable2.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable2.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable2.Location = new System.Drawing.Point(0, 400);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(217, 1);
            this.myLable2.TabIndex = 96;
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.myPanel5.BaseColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.myPanel5.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.myPanel5.Controls.Add(this.upTxt_3);
            this.myPanel5.Controls.Add(this.myLable1);
            this.myPanel5.Controls.Add(this.upTxt_2);
            this.myPanel5.Controls.Add(this.upTxt_1);
            this.myPanel5.Controls.Add(this.upTxt_0);
            this.myPanel5.Controls.Add(this.myLable6);
            this.myPanel5.Controls.Add(this.myLable8);
            this.myPanel5.Controls.Add(this.myLable7);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(0, 266);
            this.myPanel5.MouseWheelScroll = false;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel5.Radius = 8;
            this.myPanel5.Size = new System.Drawing.Size(217, 134);
            this.myPanel5.TabIndex = 95;
            // 
            // upTxt_3
            // 
            this.upTxt_3.BackColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upTxt_3.BaseColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upTxt_3.ButtonIncrement = 1F;
            this.upTxt_3.DrawBorderImage = false;
            this.upTxt_3.DrawImage = false;
            this.upTxt_3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.upTxt_3.ForeColor = System.Drawing.Color.DarkGray;
            this.upTxt_3.LeftRightKeyIncrement = 1F;
            this.upTxt_3.Lines = new string[] {
        "0.0dB"};
            this.upTxt_3.Location = new System.Drawing.Point(78, 101);
            this.upTxt_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upTxt_3.MaxValue = 6F;
            this.upTxt_3.MinValue = -6F;
            this.upTxt_3.MouseWheelIncrement = 1F;
            this.upTxt_3.Name = "upTxt_3";
            this.upTxt_3.Places = 1;
            this.upTxt_3.ReadOnly = false;
            this.upTxt_3.ShowDownButton = false;
            this.upTxt_3.ShowUpDown = false;
            this.upTxt_3.Size = new System.Drawing.Size(130, 24);
            this.upTxt_3.TabIndex = 106;
            this.upTxt_3.TabStop = false;
            this.upTxt_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upTxt_3.Unit = "dB";
            this.upTxt_3.UpDownKeyIncrement = 1F;
            this.upTxt_3.Value = 0F;
            this.upTxt_3.ValueChanged += new System.EventHandler(this.bass_ValueChanged);
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable1.Location = new System.Drawing.Point(6, 106);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(55, 14);
            this.myLable1.TabIndex = 105;
            this.myLable1.Text = "超低增强";
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // upTxt_2
            // 
            this.upTxt_2.BackColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upTxt_2.BaseColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upTxt_2.ButtonIncrement = 1F;
            this.upTxt_2.DrawBorderImage = false;
            this.upTxt_2.DrawImage = false;
            this.upTxt_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.upTxt_2.ForeColor = System.Drawing.Color.DarkGray;
            this.upTxt_2.LeftRightKeyIncrement = 1F;
            this.upTxt_2.Lines = new string[] {
        "0.0dB"};
            this.upTxt_2.Location = new System.Drawing.Point(78, 70);
            this.upTxt_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upTxt_2.MaxValue = 6F;
            this.upTxt_2.MinValue = -6F;
            this.upTxt_2.MouseWheelIncrement = 1F;
            this.upTxt_2.Name = "upTxt_2";
            this.upTxt_2.Places = 1;
            this.upTxt_2.ReadOnly = false;
            this.upTxt_2.ShowDownButton = false;
            this.upTxt_2.ShowUpDown = false;
            this.upTxt_2.Size = new System.Drawing.Size(130, 24);
            this.upTxt_2.TabIndex = 104;
            this.upTxt_2.TabStop = false;
            this.upTxt_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upTxt_2.Unit = "dB";
            this.upTxt_2.UpDownKeyIncrement = 1F;
            this.upTxt_2.Value = 0F;
            this.upTxt_2.ValueChanged += new System.EventHandler(this.bass_ValueChanged);
            // 
            // upTxt_1
            // 
            this.upTxt_1.BackColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upTxt_1.BaseColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upTxt_1.ButtonIncrement = 1F;
            this.upTxt_1.DrawBorderImage = false;
            this.upTxt_1.DrawImage = false;
            this.upTxt_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.upTxt_1.ForeColor = System.Drawing.Color.DarkGray;
            this.upTxt_1.LeftRightKeyIncrement = 1F;
            this.upTxt_1.Lines = new string[] {
        "0.0dB"};
            this.upTxt_1.Location = new System.Drawing.Point(78, 39);
            this.upTxt_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upTxt_1.MaxValue = 6F;
            this.upTxt_1.MinValue = -6F;
            this.upTxt_1.MouseWheelIncrement = 1F;
            this.upTxt_1.Name = "upTxt_1";
            this.upTxt_1.Places = 1;
            this.upTxt_1.ReadOnly = false;
            this.upTxt_1.ShowDownButton = false;
            this.upTxt_1.ShowUpDown = false;
            this.upTxt_1.Size = new System.Drawing.Size(130, 24);
            this.upTxt_1.TabIndex = 103;
            this.upTxt_1.TabStop = false;
            this.upTxt_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upTxt_1.Unit = "dB";
            this.upTxt_1.UpDownKeyIncrement = 1F;
            this.upTxt_1.Value = 0F;
            this.upTxt_1.ValueChanged += new System.EventHandler(this.bass_ValueChanged);
            // 
            // upTxt_0
            // 
            this.upTxt_0.BackColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upTxt_0.BaseColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upTxt_0.ButtonIncrement = 1F;
            this.upTxt_0.DrawBorderImage = false;
            this.upTxt_0.DrawImage = false;
            this.upTxt_0.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.upTxt_0.ForeColor = System.Drawing.Color.DarkGray;
            this.upTxt_0.LeftRightKeyIncrement = 1F;
            this.upTxt_0.Lines = new string[] {
        "0.0dB"};
            this.upTxt_0.Location = new System.Drawing.Point(78, 8);
            this.upTxt_0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upTxt_0.MaxValue = 6F;
            this.upTxt_0.MinValue = -6F;
            this.upTxt_0.MouseWheelIncrement = 1F;
            this.upTxt_0.Name = "upTxt_0";
            this.upTxt_0.Places = 1;
            this.upTxt_0.ReadOnly = false;
            this.upTxt_0.ShowDownButton = false;
            this.upTxt_0.ShowUpDown = false;
            this.upTxt_0.Size = new System.Drawing.Size(130, 24);
            this.upTxt_0.TabIndex = 102;
            this.upTxt_0.TabStop = false;
            this.upTxt_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upTxt_0.Unit = "dB";
            this.upTxt_0.UpDownKeyIncrement = 1F;
            this.upTxt_0.Value = 0F;
            this.upTxt_0.ValueChanged += new System.EventHandler(this.bass_ValueChanged);
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable6.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable6.Location = new System.Drawing.Point(6, 12);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(55, 14);
            this.myLable6.TabIndex = 99;
            this.myLable6.Text = "高音增强";
            this.myLable6.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable8.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable8.Location = new System.Drawing.Point(6, 43);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(55, 14);
            this.myLable8.TabIndex = 101;
            this.myLable8.Text = "中音增强";
            this.myLable8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable7.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable7.Location = new System.Drawing.Point(6, 75);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(55, 14);
            this.myLable7.TabIndex = 100;
            this.myLable7.Text = "低音增强";
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable5
            // 
            this.myLable5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable5.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable5.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable5.Location = new System.Drawing.Point(0, 265);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(217, 1);
            this.myLable5.TabIndex = 97;
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.myPanel2.BaseColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.myPanel2.Controls.Add(this.myLine2);
            this.myPanel2.Controls.Add(this.btn_Delay);
            this.myPanel2.Controls.Add(this.myLable10);
            this.myPanel2.Controls.Add(this.upt_Delay);
            this.myPanel2.Controls.Add(this.myLable9);
            this.myPanel2.Controls.Add(this.myLine1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 224);
            this.myPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(217, 41);
            this.myPanel2.TabIndex = 98;
            // 
            // myLine2
            // 
            this.myLine2.BackColor = System.Drawing.Color.Transparent;
            this.myLine2.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.myLine2.LineColor = System.Drawing.Color.Black;
            this.myLine2.Location = new System.Drawing.Point(111, 8);
            this.myLine2.Name = "myLine2";
            this.myLine2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.myLine2.Size = new System.Drawing.Size(3, 28);
            this.myLine2.TabIndex = 76;
            this.myLine2.TabStop = false;
            // 
            // btn_Delay
            // 
            this.btn_Delay.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btn_Delay.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.btn_Delay.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Delay.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Delay.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Delay.Location = new System.Drawing.Point(146, 10);
            this.btn_Delay.Name = "btn_Delay";
            this.btn_Delay.Radius = 2;
            this.btn_Delay.ShowDown = true;
            this.btn_Delay.ShowNice = true;
            this.btn_Delay.Size = new System.Drawing.Size(62, 24);
            this.btn_Delay.TabIndex = 75;
            this.btn_Delay.TabStop = false;
            this.btn_Delay.Text = "毫秒";
            this.btn_Delay.TriColor = System.Drawing.Color.DarkGray;
            this.btn_Delay.TriRight = 4F;
            this.btn_Delay.UseVisualStyleBackColor = false;
            this.btn_Delay.Click += new System.EventHandler(this.btn_Delay_Click);
            // 
            // myLable10
            // 
            this.myLable10.AutoSize = true;
            this.myLable10.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable10.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable10.Location = new System.Drawing.Point(116, 15);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(31, 14);
            this.myLable10.TabIndex = 74;
            this.myLable10.Text = "单位";
            this.myLable10.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // upt_Delay
            // 
            this.upt_Delay.BackColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upt_Delay.BaseColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.upt_Delay.ButtonIncrement = 0.01F;
            this.upt_Delay.DrawBorderImage = false;
            this.upt_Delay.DrawImage = false;
            this.upt_Delay.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.upt_Delay.ForeColor = System.Drawing.Color.DarkGray;
            this.upt_Delay.LeftRightKeyIncrement = 0.02F;
            this.upt_Delay.Lines = new string[] {
        "20.00dB"};
            this.upt_Delay.Location = new System.Drawing.Point(46, 10);
            this.upt_Delay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upt_Delay.MaxValue = 8F;
            this.upt_Delay.MinValue = 0F;
            this.upt_Delay.MouseWheelIncrement = 0.02F;
            this.upt_Delay.Name = "upt_Delay";
            this.upt_Delay.Places = 2;
            this.upt_Delay.ReadOnly = false;
            this.upt_Delay.ShowDownButton = false;
            this.upt_Delay.ShowUpDown = false;
            this.upt_Delay.Size = new System.Drawing.Size(60, 24);
            this.upt_Delay.TabIndex = 73;
            this.upt_Delay.TabStop = false;
            this.upt_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upt_Delay.Unit = "dB";
            this.upt_Delay.UpDownKeyIncrement = 0.01F;
            this.upt_Delay.Value = 20F;
            this.upt_Delay.ValueChanged += new System.EventHandler(this.upt_Delay_ValueChanged);
            // 
            // myLable9
            // 
            this.myLable9.AutoSize = true;
            this.myLable9.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable9.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable9.Location = new System.Drawing.Point(7, 15);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(31, 14);
            this.myLable9.TabIndex = 72;
            this.myLable9.Text = "延时";
            this.myLable9.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLine1
            // 
            this.myLine1.BackColor = System.Drawing.Color.Transparent;
            this.myLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLine1.InnerColor = System.Drawing.Color.FromArgb(100, 80, 80, 80);
            this.myLine1.LineColor = System.Drawing.Color.Black;
            this.myLine1.Location = new System.Drawing.Point(1, 1);
            this.myLine1.Name = "myLine1";
            this.myLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine1.Size = new System.Drawing.Size(215, 3);
            this.myLine1.TabIndex = 1;
            this.myLine1.TabStop = false;
            // 
            // pBox1
            // 
            this.pBox1.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.pBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBox1.BaseColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.pBox1.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.pBox1.BorderColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.pBox1.Controls.Add(this.speakControl16);
            this.pBox1.Controls.Add(this.speakControl15);
            this.pBox1.Controls.Add(this.speakControl19);
            this.pBox1.Controls.Add(this.Out0);
            this.pBox1.Controls.Add(this.pictureBox1);
            this.pBox1.Controls.Add(this.speakControl1);
            this.pBox1.Controls.Add(this.speakControl18);
            this.pBox1.Controls.Add(this.speakControl17);
            this.pBox1.Controls.Add(this.Out3);
            this.pBox1.Controls.Add(this.speakControl13);
            this.pBox1.Controls.Add(this.speakControl12);
            this.pBox1.Controls.Add(this.speakControl11);
            this.pBox1.Controls.Add(this.speakControl10);
            this.pBox1.Controls.Add(this.speakControl9);
            this.pBox1.Controls.Add(this.speakControl8);
            this.pBox1.Controls.Add(this.speakControl7);
            this.pBox1.Controls.Add(this.speakControl6);
            this.pBox1.Controls.Add(this.Out5);
            this.pBox1.Controls.Add(this.speakControl4);
            this.pBox1.Controls.Add(this.speakControl3);
            this.pBox1.Controls.Add(this.Out1);
            this.pBox1.Controls.Add(this.speakControl2);
            this.pBox1.Controls.Add(this.speakControl14);
            this.pBox1.Controls.Add(this.Out6);
            this.pBox1.Controls.Add(this.Out7);
            this.pBox1.Controls.Add(this.Out2);
            this.pBox1.Controls.Add(this.Out4);
            this.pBox1.Controls.Add(this.speakControl5);
            this.pBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pBox1.Location = new System.Drawing.Point(0, 0);
            this.pBox1.MouseWheelScroll = true;
            this.pBox1.Name = "pBox1";
            this.pBox1.Padding = new System.Windows.Forms.Padding(0);
            this.pBox1.Radius = 8;
            this.pBox1.Size = new System.Drawing.Size(217, 224);
            this.pBox1.TabIndex = 67;
            // 
            // speakControl16
            // 
            this.speakControl16.Channel = "Out0";
            this.speakControl16.LeftRightKeyIncrement = 0.021F;
            this.speakControl16.Location = new System.Drawing.Point(117, 3);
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
            this.speakControl16.ShowText = false;
            this.speakControl16.SideX = 3;
            this.speakControl16.SiteY = 2;
            this.speakControl16.Size = new System.Drawing.Size(19, 19);
            this.speakControl16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl16.Speaker = 3;
            this.speakControl16.TabIndex = 80;
            this.speakControl16.TabStop = false;
            this.speakControl16.TextAlign = SpeakControl.Align.Top;
            this.speakControl16.ToolTipText = null;
            this.speakControl16.Unit = "ms";
            this.speakControl16.UpDownKeyIncrement = 0.021F;
            this.speakControl16.Used = false;
            this.speakControl16.Value = 0F;
            // 
            // speakControl15
            // 
            this.speakControl15.Channel = "Out0";
            this.speakControl15.LeftRightKeyIncrement = 0.021F;
            this.speakControl15.Location = new System.Drawing.Point(117, 3);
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
            this.speakControl15.ShowText = false;
            this.speakControl15.SideX = 3;
            this.speakControl15.SiteY = 2;
            this.speakControl15.Size = new System.Drawing.Size(19, 19);
            this.speakControl15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl15.Speaker = 7;
            this.speakControl15.TabIndex = 79;
            this.speakControl15.TabStop = false;
            this.speakControl15.TextAlign = SpeakControl.Align.Top;
            this.speakControl15.ToolTipText = null;
            this.speakControl15.Unit = "ms";
            this.speakControl15.UpDownKeyIncrement = 0.021F;
            this.speakControl15.Used = false;
            this.speakControl15.Value = 0F;
            // 
            // speakControl19
            // 
            this.speakControl19.Channel = "Out0";
            this.speakControl19.LeftRightKeyIncrement = 0.021F;
            this.speakControl19.Location = new System.Drawing.Point(117, 3);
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
            this.speakControl19.ShowText = false;
            this.speakControl19.SideX = 3;
            this.speakControl19.SiteY = 2;
            this.speakControl19.Size = new System.Drawing.Size(19, 19);
            this.speakControl19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl19.Speaker = 1;
            this.speakControl19.TabIndex = 81;
            this.speakControl19.TabStop = false;
            this.speakControl19.TextAlign = SpeakControl.Align.Top;
            this.speakControl19.ToolTipText = null;
            this.speakControl19.Unit = "ms";
            this.speakControl19.UpDownKeyIncrement = 0.021F;
            this.speakControl19.Used = false;
            this.speakControl19.Value = 0F;
            // 
            // Out0
            // 
            this.Out0.Channel = "Out0";
            this.Out0.LeftRightKeyIncrement = 0.021F;
            this.Out0.Location = new System.Drawing.Point(19, 52);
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
            this.Out0.ShowText = false;
            this.Out0.SideX = 1;
            this.Out0.SiteY = 0;
            this.Out0.Size = new System.Drawing.Size(19, 19);
            this.Out0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Out0.Speaker = 4;
            this.Out0.TabIndex = 78;
            this.Out0.TabStop = false;
            this.Out0.TextAlign = SpeakControl.Align.Bottom;
            this.Out0.ToolTipText = null;
            this.Out0.Unit = "ms";
            this.Out0.UpDownKeyIncrement = 0.021F;
            this.Out0.Used = false;
            this.Out0.Value = 0F;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(51, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(114, 179);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 77;
            this.pictureBox1.TabStop = false;
            // 
            // speakControl1
            // 
            this.speakControl1.Channel = "Out0";
            this.speakControl1.LeftRightKeyIncrement = 0.021F;
            this.speakControl1.Location = new System.Drawing.Point(99, 203);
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
            this.speakControl1.ShowText = false;
            this.speakControl1.SideX = 3;
            this.speakControl1.SiteY = 3;
            this.speakControl1.Size = new System.Drawing.Size(19, 19);
            this.speakControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl1.Speaker = 8;
            this.speakControl1.TabIndex = 69;
            this.speakControl1.TabStop = false;
            this.speakControl1.TextAlign = SpeakControl.Align.Right;
            this.speakControl1.ToolTipText = null;
            this.speakControl1.Unit = "ms";
            this.speakControl1.UpDownKeyIncrement = 0.021F;
            this.speakControl1.Used = false;
            this.speakControl1.Value = 0F;
            // 
            // speakControl18
            // 
            this.speakControl18.Channel = "Out0";
            this.speakControl18.LeftRightKeyIncrement = 0.021F;
            this.speakControl18.Location = new System.Drawing.Point(178, 164);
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
            this.speakControl18.ShowText = false;
            this.speakControl18.SideX = 2;
            this.speakControl18.SiteY = 1;
            this.speakControl18.Size = new System.Drawing.Size(19, 19);
            this.speakControl18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl18.Speaker = 1;
            this.speakControl18.TabIndex = 61;
            this.speakControl18.TabStop = false;
            this.speakControl18.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl17.Location = new System.Drawing.Point(19, 164);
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
            this.speakControl17.ShowText = false;
            this.speakControl17.SideX = 1;
            this.speakControl17.SiteY = 1;
            this.speakControl17.Size = new System.Drawing.Size(19, 19);
            this.speakControl17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl17.Speaker = 1;
            this.speakControl17.TabIndex = 69;
            this.speakControl17.TabStop = false;
            this.speakControl17.TextAlign = SpeakControl.Align.Bottom;
            this.speakControl17.ToolTipText = null;
            this.speakControl17.Unit = "ms";
            this.speakControl17.UpDownKeyIncrement = 0.021F;
            this.speakControl17.Used = false;
            this.speakControl17.Value = 0F;
            // 
            // Out3
            // 
            this.Out3.Channel = "Out0";
            this.Out3.LeftRightKeyIncrement = 0.021F;
            this.Out3.Location = new System.Drawing.Point(178, 74);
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
            this.Out3.ShowText = false;
            this.Out3.SideX = 2;
            this.Out3.SiteY = 0;
            this.Out3.Size = new System.Drawing.Size(19, 19);
            this.Out3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Out3.Speaker = 2;
            this.Out3.TabIndex = 57;
            this.Out3.TabStop = false;
            this.Out3.TextAlign = SpeakControl.Align.Bottom;
            this.Out3.ToolTipText = null;
            this.Out3.Unit = "ms";
            this.Out3.UpDownKeyIncrement = 0.021F;
            this.Out3.Used = false;
            this.Out3.Value = 0F;
            // 
            // speakControl13
            // 
            this.speakControl13.Channel = "Out0";
            this.speakControl13.LeftRightKeyIncrement = 0.021F;
            this.speakControl13.Location = new System.Drawing.Point(178, 164);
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
            this.speakControl13.ShowText = false;
            this.speakControl13.SideX = 2;
            this.speakControl13.SiteY = 1;
            this.speakControl13.Size = new System.Drawing.Size(19, 19);
            this.speakControl13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl13.Speaker = 7;
            this.speakControl13.TabIndex = 60;
            this.speakControl13.TabStop = false;
            this.speakControl13.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl12.Location = new System.Drawing.Point(178, 141);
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
            this.speakControl12.ShowText = false;
            this.speakControl12.SideX = 2;
            this.speakControl12.SiteY = 1;
            this.speakControl12.Size = new System.Drawing.Size(19, 19);
            this.speakControl12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl12.Speaker = 4;
            this.speakControl12.TabIndex = 76;
            this.speakControl12.TabStop = false;
            this.speakControl12.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl11.Location = new System.Drawing.Point(178, 96);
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
            this.speakControl11.ShowText = false;
            this.speakControl11.SideX = 2;
            this.speakControl11.SiteY = 0;
            this.speakControl11.Size = new System.Drawing.Size(19, 19);
            this.speakControl11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl11.Speaker = 3;
            this.speakControl11.TabIndex = 75;
            this.speakControl11.TabStop = false;
            this.speakControl11.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl10.Location = new System.Drawing.Point(178, 96);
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
            this.speakControl10.ShowText = false;
            this.speakControl10.SideX = 2;
            this.speakControl10.SiteY = 0;
            this.speakControl10.Size = new System.Drawing.Size(19, 19);
            this.speakControl10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl10.Speaker = 7;
            this.speakControl10.TabIndex = 58;
            this.speakControl10.TabStop = false;
            this.speakControl10.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl9.Location = new System.Drawing.Point(178, 96);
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
            this.speakControl9.ShowText = false;
            this.speakControl9.SideX = 2;
            this.speakControl9.SiteY = 0;
            this.speakControl9.Size = new System.Drawing.Size(19, 19);
            this.speakControl9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl9.Speaker = 1;
            this.speakControl9.TabIndex = 74;
            this.speakControl9.TabStop = false;
            this.speakControl9.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl8.Location = new System.Drawing.Point(178, 74);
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
            this.speakControl8.ShowText = false;
            this.speakControl8.SideX = 2;
            this.speakControl8.SiteY = 0;
            this.speakControl8.Size = new System.Drawing.Size(19, 19);
            this.speakControl8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl8.Speaker = 6;
            this.speakControl8.TabIndex = 73;
            this.speakControl8.TabStop = false;
            this.speakControl8.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl7.Location = new System.Drawing.Point(19, 164);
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
            this.speakControl7.ShowText = false;
            this.speakControl7.SideX = 1;
            this.speakControl7.SiteY = 1;
            this.speakControl7.Size = new System.Drawing.Size(19, 19);
            this.speakControl7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl7.Speaker = 7;
            this.speakControl7.TabIndex = 59;
            this.speakControl7.TabStop = false;
            this.speakControl7.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl6.Location = new System.Drawing.Point(19, 141);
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
            this.speakControl6.ShowText = false;
            this.speakControl6.SideX = 1;
            this.speakControl6.SiteY = 1;
            this.speakControl6.Size = new System.Drawing.Size(19, 19);
            this.speakControl6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl6.Speaker = 4;
            this.speakControl6.TabIndex = 72;
            this.speakControl6.TabStop = false;
            this.speakControl6.TextAlign = SpeakControl.Align.Bottom;
            this.speakControl6.ToolTipText = null;
            this.speakControl6.Unit = "ms";
            this.speakControl6.UpDownKeyIncrement = 0.021F;
            this.speakControl6.Used = false;
            this.speakControl6.Value = 0F;
            // 
            // Out5
            // 
            this.Out5.Channel = "Out0";
            this.Out5.LeftRightKeyIncrement = 0.021F;
            this.Out5.Location = new System.Drawing.Point(178, 164);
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
            this.Out5.ShowText = false;
            this.Out5.SideX = 2;
            this.Out5.SiteY = 1;
            this.Out5.Size = new System.Drawing.Size(19, 19);
            this.Out5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Out5.Speaker = 3;
            this.Out5.TabIndex = 59;
            this.Out5.TabStop = false;
            this.Out5.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl4.Location = new System.Drawing.Point(19, 96);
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
            this.speakControl4.ShowText = false;
            this.speakControl4.SideX = 1;
            this.speakControl4.SiteY = 0;
            this.speakControl4.Size = new System.Drawing.Size(19, 19);
            this.speakControl4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl4.Speaker = 7;
            this.speakControl4.TabIndex = 57;
            this.speakControl4.TabStop = false;
            this.speakControl4.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl3.Location = new System.Drawing.Point(19, 96);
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
            this.speakControl3.ShowText = false;
            this.speakControl3.SideX = 1;
            this.speakControl3.SiteY = 0;
            this.speakControl3.Size = new System.Drawing.Size(19, 19);
            this.speakControl3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl3.Speaker = 1;
            this.speakControl3.TabIndex = 71;
            this.speakControl3.TabStop = false;
            this.speakControl3.TextAlign = SpeakControl.Align.Bottom;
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
            this.Out1.Location = new System.Drawing.Point(178, 52);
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
            this.Out1.ShowText = false;
            this.Out1.SideX = 2;
            this.Out1.SiteY = 0;
            this.Out1.Size = new System.Drawing.Size(19, 19);
            this.Out1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Out1.Speaker = 4;
            this.Out1.TabIndex = 55;
            this.Out1.TabStop = false;
            this.Out1.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl2.Location = new System.Drawing.Point(19, 74);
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
            this.speakControl2.ShowText = false;
            this.speakControl2.SideX = 1;
            this.speakControl2.SiteY = 0;
            this.speakControl2.Size = new System.Drawing.Size(19, 19);
            this.speakControl2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl2.Speaker = 6;
            this.speakControl2.TabIndex = 70;
            this.speakControl2.TabStop = false;
            this.speakControl2.TextAlign = SpeakControl.Align.Bottom;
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
            this.speakControl14.Location = new System.Drawing.Point(83, 3);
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
            this.speakControl14.ShowText = false;
            this.speakControl14.SideX = 3;
            this.speakControl14.SiteY = 2;
            this.speakControl14.Size = new System.Drawing.Size(19, 19);
            this.speakControl14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl14.Speaker = 4;
            this.speakControl14.TabIndex = 56;
            this.speakControl14.TabStop = false;
            this.speakControl14.TextAlign = SpeakControl.Align.Top;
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
            this.Out6.Location = new System.Drawing.Point(76, 203);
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
            this.Out6.ShowText = false;
            this.Out6.SideX = 1;
            this.Out6.SiteY = 3;
            this.Out6.Size = new System.Drawing.Size(19, 19);
            this.Out6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Out6.Speaker = 8;
            this.Out6.TabIndex = 60;
            this.Out6.TabStop = false;
            this.Out6.TextAlign = SpeakControl.Align.Left;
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
            this.Out7.Location = new System.Drawing.Point(122, 203);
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
            this.Out7.ShowText = false;
            this.Out7.SideX = 2;
            this.Out7.SiteY = 3;
            this.Out7.Size = new System.Drawing.Size(19, 19);
            this.Out7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Out7.Speaker = 8;
            this.Out7.TabIndex = 61;
            this.Out7.TabStop = false;
            this.Out7.TextAlign = SpeakControl.Align.Right;
            this.Out7.ToolTipText = null;
            this.Out7.Unit = "ms";
            this.Out7.UpDownKeyIncrement = 0.021F;
            this.Out7.Used = false;
            this.Out7.Value = 0F;
            // 
            // Out2
            // 
            this.Out2.Channel = "Out0";
            this.Out2.LeftRightKeyIncrement = 0.021F;
            this.Out2.Location = new System.Drawing.Point(19, 74);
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
            this.Out2.ShowText = false;
            this.Out2.SideX = 1;
            this.Out2.SiteY = 0;
            this.Out2.Size = new System.Drawing.Size(19, 19);
            this.Out2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Out2.Speaker = 2;
            this.Out2.TabIndex = 56;
            this.Out2.TabStop = false;
            this.Out2.TextAlign = SpeakControl.Align.Bottom;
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
            this.Out4.Location = new System.Drawing.Point(19, 164);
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
            this.Out4.ShowText = false;
            this.Out4.SideX = 1;
            this.Out4.SiteY = 1;
            this.Out4.Size = new System.Drawing.Size(19, 19);
            this.Out4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Out4.Speaker = 3;
            this.Out4.TabIndex = 58;
            this.Out4.TabStop = false;
            this.Out4.TextAlign = SpeakControl.Align.Bottom;
            this.Out4.ToolTipText = null;
            this.Out4.Unit = "ms";
            this.Out4.UpDownKeyIncrement = 0.021F;
            this.Out4.Used = false;
            this.Out4.Value = 0F;
            // 
            // speakControl5
            // 
            this.speakControl5.Channel = "Out0";
            this.speakControl5.LeftRightKeyIncrement = 0.021F;
            this.speakControl5.Location = new System.Drawing.Point(19, 96);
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
            this.speakControl5.ShowText = false;
            this.speakControl5.SideX = 1;
            this.speakControl5.SiteY = 0;
            this.speakControl5.Size = new System.Drawing.Size(19, 19);
            this.speakControl5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.speakControl5.Speaker = 3;
            this.speakControl5.TabIndex = 57;
            this.speakControl5.TabStop = false;
            this.speakControl5.TextAlign = SpeakControl.Align.Bottom;
            this.speakControl5.ToolTipText = null;
            this.speakControl5.Unit = "ms";
            this.speakControl5.UpDownKeyIncrement = 0.021F;
            this.speakControl5.Used = false;
            this.speakControl5.Value = 0F;
            // 
            // tm_Booster
            // 
            this.tm_Booster.Channel = null;
            this.tm_Booster.EqIndex = 0;
            this.tm_Booster.HlpfType = null;
            this.tm_Booster.Interval = 150D;
            this.tm_Booster.SynchronizingObject = this;
            this.tm_Booster.Tag = null;
            this.tm_Booster.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Booster_Elapsed);
            // 
            // tm_Delay
            // 
            this.tm_Delay.Channel = null;
            this.tm_Delay.EqIndex = 0;
            this.tm_Delay.HlpfType = "0";
            this.tm_Delay.Interval = 200D;
            this.tm_Delay.SynchronizingObject = this;
            this.tm_Delay.Tag = null;
            this.tm_Delay.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Delay_Elapsed);
            // 
            // Frm003
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.ClientSize = new System.Drawing.Size(217, 579);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myLable5);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.pBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm003";
            this.Text = "Frm003";
            this.Resize += new System.EventHandler(this.Frm003_Resize);
            this.pMenu_Delay.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myLine6)).EndInit();
            this.pnl_Save.ResumeLayout(false);
            this.pnl_Load.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_0)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upt_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            this.pBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speakControl16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speakControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Booster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Delay)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private SpeakControl Out1;
        private SpeakControl Out4;
        private SpeakControl Out2;
        private SpeakControl Out5;
        private SpeakControl Out3;
        private SpeakControl Out6;
        private SpeakControl Out7;
        private WinCtls.MyPanel pBox1;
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
        private SpeakControl speakControl18;
        private SpeakControl speakControl17;
        private WinCtls.MyPanel myPanel1;
        private System.Windows.Forms.Panel pnl_Load;
        private WinCtls.MyBaseButton l_5;
        private WinCtls.MyBaseButton l_7;
        private WinCtls.MyBaseButton l_4;
        private WinCtls.MyBaseButton l_3;
        private WinCtls.MyBaseButton l_2;
        private WinCtls.MyBaseButton l_6;
        private WinCtls.MyLable myLable4;
        private System.Windows.Forms.Panel pnl_Save;
        private WinCtls.MyBaseButton p_5;
        private WinCtls.MyBaseButton p_7;
        private WinCtls.MyBaseButton p_4;
        private WinCtls.MyBaseButton p_3;
        private WinCtls.MyBaseButton p_2;
        private WinCtls.MyBaseButton p_6;
        private WinCtls.MyLable myLable3;
        private WinCtls.MyPanel myPanel5;
        private UpDownText upTxt_3;
        private WinCtls.MyLable myLable1;
        private UpDownText upTxt_2;
        private UpDownText upTxt_1;
        private UpDownText upTxt_0;
        private WinCtls.MyLable myLable6;
        private WinCtls.MyLable myLable8;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLine myLine6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SpeakControl Out0;
        private SpeakControl speakControl16;
        private SpeakControl speakControl15;
        private SpeakControl speakControl19;
        private WinCtls.MyTimer tm_Booster;
        private WinCtls.MyLable myLable5;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyPanel myPanel2;
        private WinCtls.MyLine myLine1;
        private WinCtls.MyLable myLable9;
        private UpDownText upt_Delay;
        private WinCtls.MyLable myLable10;
        private WinCtls.MyBaseButton btn_Delay;
        private WinCtls.MyLine myLine2;
        private WinCtls.MyTimer tm_Delay;
        private WinCtls.MyContextMenuStrip pMenu_Delay;
        private System.Windows.Forms.ToolStripMenuItem ts_ms;
        private System.Windows.Forms.ToolStripMenuItem ts_cm;
        private System.Windows.Forms.ToolStripMenuItem ts_inch;
    }
}
