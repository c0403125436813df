namespace AppClient
{
    partial class Frm004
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
            this.pMenu_Solpe = new WinCtls.MyContextMenuStrip();
            this.pMenu_Type = new WinCtls.MyContextMenuStrip();
            this.ButterWorth = new System.Windows.Forms.ToolStripMenuItem();
            this.Bessel = new System.Windows.Forms.ToolStripMenuItem();
            this.Linkwitz = new System.Windows.Forms.ToolStripMenuItem();
            this.myLable15 = new WinCtls.MyLable();
            this.pnl = new System.Windows.Forms.Panel();
            this.myPanel4 = new WinCtls.MyPanel();
            this.myLine5 = new WinCtls.MyLine();
            this.myLable5 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable4 = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.upTxt_H = new AppClient.UpDownText();
            this.type_H = new WinCtls.MyBaseButton();
            this.solpe_H = new WinCtls.MyBaseButton();
            this.myLable11 = new WinCtls.MyLable();
            this.myPanel2 = new WinCtls.MyPanel();
            this.myLine1 = new WinCtls.MyLine();
            this.myLable6 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.type_L = new WinCtls.MyBaseButton();
            this.upTxt_L = new AppClient.UpDownText();
            this.solpe_L = new WinCtls.MyBaseButton();
            this.myLable2 = new WinCtls.MyLable();
            this.myPanel6 = new WinCtls.MyPanel();
            this.upTxt_Ng = new AppClient.UpDownText();
            this.TimeOn = new AppClient.UpDownText();
            this.myLine6 = new WinCtls.MyLine();
            this.myLable10 = new WinCtls.MyLable();
            this.myLable9 = new WinCtls.MyLable();
            this.myLable21 = new WinCtls.MyLable();
            this.myLable14 = new WinCtls.MyLable();
            this.myPanel3 = new WinCtls.MyPanel();
            this.lbl_Qx = new WinCtls.MyLable();
            this.tBar = new AppClient.MyNiceTextBar();
            this.myLable13 = new WinCtls.MyLable();
            this.myPanel5 = new WinCtls.MyPanel();
            this.btn_Reset = new WinCtls.MyBaseButton();
            this.btn_Peq = new WinCtls.MyBaseButton();
            this.btn_Bypass = new WinCtls.MyBaseButton();
            this.myLable16 = new WinCtls.MyLable();
            this.myPanel7 = new WinCtls.MyPanel();
            this.pBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_FirDate = new WinCtls.MyLable();
            this.myLable17 = new WinCtls.MyLable();
            this.lbl_SoftDate = new WinCtls.MyLable();
            this.myLable18 = new WinCtls.MyLable();
            this.lbl_FirVer = new WinCtls.MyLable();
            this.myLable19 = new WinCtls.MyLable();
            this.lbl_SoftVer = new WinCtls.MyLable();
            this.myLable20 = new WinCtls.MyLable();
            this.myLable12 = new WinCtls.MyLable();
            this.tmHlp = new WinCtls.MyTimer();
            this.tm_Gain = new WinCtls.MyTimer();
            this.tm_Rem = new WinCtls.MyTimer();
            this.pMenu_Type.SuspendLayout();
            this.pnl.SuspendLayout();
            this.myPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_H)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_L)).BeginInit();
            this.myPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_Ng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine6)).BeginInit();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
            this.myPanel5.SuspendLayout();
            this.myPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Gain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Rem)).BeginInit();
            this.SuspendLayout();
            // 
            // pMenu_Solpe
            // 
            this.pMenu_Solpe.Arrow = System.Drawing.Color.Black;
            this.pMenu_Solpe.AutoSize = false;
            this.pMenu_Solpe.Back = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.pMenu_Solpe.BackRadius = 4;
            this.pMenu_Solpe.Base = System.Drawing.Color.LightGray;
            this.pMenu_Solpe.DropDownImageSeparator = System.Drawing.Color.DimGray;
            this.pMenu_Solpe.Fore = System.Drawing.Color.LightGray;
            this.pMenu_Solpe.HoverFore = System.Drawing.Color.White;
            this.pMenu_Solpe.ItemAnamorphosis = false;
            this.pMenu_Solpe.ItemBorder = System.Drawing.Color.Gray;
            this.pMenu_Solpe.ItemBorderShow = true;
            this.pMenu_Solpe.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(114)))), ((int)(((byte)(30)))));
            this.pMenu_Solpe.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(114)))), ((int)(((byte)(30)))));
            this.pMenu_Solpe.ItemRadius = 4;
            this.pMenu_Solpe.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Solpe.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.pMenu_Solpe.Name = "pMenu";
            this.pMenu_Solpe.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Solpe.ShowImageMargin = false;
            this.pMenu_Solpe.Size = new System.Drawing.Size(102, 72);
            this.pMenu_Solpe.TitleAnamorphosis = true;
            this.pMenu_Solpe.TitleColor = System.Drawing.Color.DarkGray;
            this.pMenu_Solpe.TitleRadius = 4;
            this.pMenu_Solpe.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // pMenu_Type
            // 
            this.pMenu_Type.Arrow = System.Drawing.Color.Black;
            this.pMenu_Type.AutoSize = false;
            this.pMenu_Type.Back = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.pMenu_Type.BackRadius = 4;
            this.pMenu_Type.Base = System.Drawing.Color.LightGray;
            this.pMenu_Type.DropDownImageSeparator = System.Drawing.Color.DimGray;
            this.pMenu_Type.Fore = System.Drawing.Color.LightGray;
            this.pMenu_Type.HoverFore = System.Drawing.Color.White;
            this.pMenu_Type.ItemAnamorphosis = false;
            this.pMenu_Type.ItemBorder = System.Drawing.Color.Gray;
            this.pMenu_Type.ItemBorderShow = true;
            this.pMenu_Type.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(114)))), ((int)(((byte)(30)))));
            this.pMenu_Type.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(114)))), ((int)(((byte)(30)))));
            this.pMenu_Type.ItemRadius = 4;
            this.pMenu_Type.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Type.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButterWorth,
            this.Bessel,
            this.Linkwitz});
            this.pMenu_Type.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.pMenu_Type.Name = "pMenu";
            this.pMenu_Type.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Type.ShowImageMargin = false;
            this.pMenu_Type.Size = new System.Drawing.Size(102, 72);
            this.pMenu_Type.TitleAnamorphosis = true;
            this.pMenu_Type.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.pMenu_Type.TitleRadius = 4;
            this.pMenu_Type.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ButterWorth
            // 
            this.ButterWorth.AutoSize = false;
            this.ButterWorth.Name = "ButterWorth";
            this.ButterWorth.Size = new System.Drawing.Size(101, 22);
            this.ButterWorth.Text = "ButterWorth";
            // 
            // Bessel
            // 
            this.Bessel.AutoSize = false;
            this.Bessel.Name = "Bessel";
            this.Bessel.Size = new System.Drawing.Size(101, 22);
            this.Bessel.Text = "Bessel";
            // 
            // Linkwitz
            // 
            this.Linkwitz.AutoSize = false;
            this.Linkwitz.Name = "Linkwitz";
            this.Linkwitz.Size = new System.Drawing.Size(101, 22);
            this.Linkwitz.Text = "Linkwitz";
            // 
            // myLable15
            // 
            this.myLable15.BackColor = System.Drawing.Color.Transparent;
            this.myLable15.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable15.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable15.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable15.Location = new System.Drawing.Point(578, 1);
            this.myLable15.Name = "myLable15";
            this.myLable15.Size = new System.Drawing.Size(1, 177);
            this.myLable15.TabIndex = 103;
            this.myLable15.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.myPanel4);
            this.pnl.Controls.Add(this.myLable11);
            this.pnl.Controls.Add(this.myPanel2);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(100, 1);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(479, 177);
            this.pnl.TabIndex = 99;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel4.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel4.Controls.Add(this.myLine5);
            this.myPanel4.Controls.Add(this.myLable5);
            this.myPanel4.Controls.Add(this.myLable3);
            this.myPanel4.Controls.Add(this.myLable4);
            this.myPanel4.Controls.Add(this.myLable1);
            this.myPanel4.Controls.Add(this.upTxt_H);
            this.myPanel4.Controls.Add(this.type_H);
            this.myPanel4.Controls.Add(this.solpe_H);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel4.Radius = 8;
            this.myPanel4.RoundStyle = WinCtls.RoundStyle.All;
            this.myPanel4.Size = new System.Drawing.Size(479, 90);
            this.myPanel4.TabIndex = 92;
            // 
            // myLine5
            // 
            this.myLine5.BackColor = System.Drawing.Color.Transparent;
            this.myLine5.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myLine5.LineColor = System.Drawing.Color.Black;
            this.myLine5.Location = new System.Drawing.Point(57, 8);
            this.myLine5.Name = "myLine5";
            this.myLine5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.myLine5.Size = new System.Drawing.Size(3, 70);
            this.myLine5.TabIndex = 73;
            this.myLine5.TabStop = false;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.BackColor = System.Drawing.Color.Transparent;
            this.myLable5.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable5.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable5.Location = new System.Drawing.Point(344, 20);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(43, 14);
            this.myLable5.TabIndex = 71;
            this.myLable5.Text = "斜率：";
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.BackColor = System.Drawing.Color.Transparent;
            this.myLable3.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable3.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable3.Location = new System.Drawing.Point(210, 20);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(43, 14);
            this.myLable3.TabIndex = 70;
            this.myLable3.Text = "类型：";
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable4.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable4.Location = new System.Drawing.Point(77, 20);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(43, 14);
            this.myLable4.TabIndex = 69;
            this.myLable4.Text = "频率：";
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.BackColor = System.Drawing.Color.Transparent;
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.myLable1.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable1.Location = new System.Drawing.Point(7, 34);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(38, 19);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "HPF";
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // upTxt_H
            // 
            this.upTxt_H.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.upTxt_H.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.upTxt_H.ButtonIncrement = 1F;
            this.upTxt_H.DrawBorderImage = false;
            this.upTxt_H.DrawImage = false;
            this.upTxt_H.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.upTxt_H.ForeColor = System.Drawing.Color.DarkGray;
            this.upTxt_H.LeftRightKeyIncrement = 1F;
            this.upTxt_H.Lines = new string[] {
        "20.0Hz"};
            this.upTxt_H.Location = new System.Drawing.Point(78, 41);
            this.upTxt_H.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upTxt_H.MaxValue = 20000F;
            this.upTxt_H.MinValue = 20F;
            this.upTxt_H.MouseWheelIncrement = 1F;
            this.upTxt_H.Name = "upTxt_H";
            this.upTxt_H.Places = 1;
            this.upTxt_H.ReadOnly = false;
            this.upTxt_H.ShowDownButton = false;
            this.upTxt_H.ShowUpDown = false;
            this.upTxt_H.Size = new System.Drawing.Size(102, 24);
            this.upTxt_H.TabIndex = 7;
            this.upTxt_H.TabStop = false;
            this.upTxt_H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upTxt_H.Unit = "Hz";
            this.upTxt_H.UpDownKeyIncrement = 1F;
            this.upTxt_H.Value = 20F;
            this.upTxt_H.ValueChanged += new System.EventHandler(this.upTxt_ValueChanged);
            // 
            // type_H
            // 
            this.type_H.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.type_H.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.type_H.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.type_H.ForeColor = System.Drawing.Color.DarkGray;
            this.type_H.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.type_H.Location = new System.Drawing.Point(212, 41);
            this.type_H.Name = "type_H";
            this.type_H.Par = null;
            this.type_H.Radius = 2;
            this.type_H.ShowDown = true;
            this.type_H.ShowNice = true;
            this.type_H.Size = new System.Drawing.Size(102, 25);
            this.type_H.TabIndex = 67;
            this.type_H.TabStop = false;
            this.type_H.Text = "ButterWorth";
            this.type_H.TriColor = System.Drawing.Color.DarkGray;
            this.type_H.TriRight = 4F;
            this.type_H.UseVisualStyleBackColor = false;
            this.type_H.Click += new System.EventHandler(this.btn_type_Click);
            // 
            // solpe_H
            // 
            this.solpe_H.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.solpe_H.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.solpe_H.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.solpe_H.ForeColor = System.Drawing.Color.DarkGray;
            this.solpe_H.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.solpe_H.Location = new System.Drawing.Point(346, 41);
            this.solpe_H.Name = "solpe_H";
            this.solpe_H.Par = null;
            this.solpe_H.Radius = 2;
            this.solpe_H.ShowDown = true;
            this.solpe_H.ShowNice = true;
            this.solpe_H.Size = new System.Drawing.Size(102, 25);
            this.solpe_H.TabIndex = 68;
            this.solpe_H.TabStop = false;
            this.solpe_H.Text = "12dB/Oct";
            this.solpe_H.TriColor = System.Drawing.Color.DarkGray;
            this.solpe_H.TriRight = 4F;
            this.solpe_H.UseVisualStyleBackColor = false;
            this.solpe_H.Click += new System.EventHandler(this.btn_slope_Click);
            // 
            // myLable11
            // 
            this.myLable11.BackColor = System.Drawing.Color.Transparent;
            this.myLable11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myLable11.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable11.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable11.Location = new System.Drawing.Point(0, 90);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(479, 1);
            this.myLable11.TabIndex = 98;
            this.myLable11.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel2.Controls.Add(this.myLine1);
            this.myPanel2.Controls.Add(this.myLable6);
            this.myPanel2.Controls.Add(this.myLable7);
            this.myPanel2.Controls.Add(this.myLable8);
            this.myPanel2.Controls.Add(this.type_L);
            this.myPanel2.Controls.Add(this.upTxt_L);
            this.myPanel2.Controls.Add(this.solpe_L);
            this.myPanel2.Controls.Add(this.myLable2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Location = new System.Drawing.Point(0, 91);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Radius = 8;
            this.myPanel2.RoundStyle = WinCtls.RoundStyle.All;
            this.myPanel2.Size = new System.Drawing.Size(479, 86);
            this.myPanel2.TabIndex = 93;
            // 
            // myLine1
            // 
            this.myLine1.BackColor = System.Drawing.Color.Transparent;
            this.myLine1.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myLine1.LineColor = System.Drawing.Color.Black;
            this.myLine1.Location = new System.Drawing.Point(57, 8);
            this.myLine1.Name = "myLine1";
            this.myLine1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.myLine1.Size = new System.Drawing.Size(3, 70);
            this.myLine1.TabIndex = 75;
            this.myLine1.TabStop = false;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.BackColor = System.Drawing.Color.Transparent;
            this.myLable6.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable6.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable6.Location = new System.Drawing.Point(344, 18);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(43, 14);
            this.myLable6.TabIndex = 74;
            this.myLable6.Text = "斜率：";
            this.myLable6.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.BackColor = System.Drawing.Color.Transparent;
            this.myLable7.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable7.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable7.Location = new System.Drawing.Point(210, 18);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(43, 14);
            this.myLable7.TabIndex = 73;
            this.myLable7.Text = "类型：";
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.BackColor = System.Drawing.Color.Transparent;
            this.myLable8.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable8.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable8.Location = new System.Drawing.Point(77, 18);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(43, 14);
            this.myLable8.TabIndex = 72;
            this.myLable8.Text = "频率：";
            this.myLable8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // type_L
            // 
            this.type_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.type_L.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.type_L.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.type_L.ForeColor = System.Drawing.Color.DarkGray;
            this.type_L.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.type_L.Location = new System.Drawing.Point(212, 39);
            this.type_L.Name = "type_L";
            this.type_L.Par = null;
            this.type_L.Radius = 2;
            this.type_L.ShowDown = true;
            this.type_L.ShowNice = true;
            this.type_L.Size = new System.Drawing.Size(102, 25);
            this.type_L.TabIndex = 68;
            this.type_L.TabStop = false;
            this.type_L.Text = "ButterWorth";
            this.type_L.TriColor = System.Drawing.Color.DarkGray;
            this.type_L.TriRight = 4F;
            this.type_L.UseVisualStyleBackColor = false;
            this.type_L.Click += new System.EventHandler(this.btn_type_Click);
            // 
            // upTxt_L
            // 
            this.upTxt_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.upTxt_L.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.upTxt_L.ButtonIncrement = 1F;
            this.upTxt_L.DrawBorderImage = false;
            this.upTxt_L.DrawImage = false;
            this.upTxt_L.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.upTxt_L.ForeColor = System.Drawing.Color.DarkGray;
            this.upTxt_L.LeftRightKeyIncrement = 1F;
            this.upTxt_L.Lines = new string[] {
        "20.0Hz"};
            this.upTxt_L.Location = new System.Drawing.Point(78, 39);
            this.upTxt_L.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upTxt_L.MaxValue = 20000F;
            this.upTxt_L.MinValue = 20F;
            this.upTxt_L.MouseWheelIncrement = 1F;
            this.upTxt_L.Name = "upTxt_L";
            this.upTxt_L.Places = 1;
            this.upTxt_L.ReadOnly = false;
            this.upTxt_L.ShowDownButton = false;
            this.upTxt_L.ShowUpDown = false;
            this.upTxt_L.Size = new System.Drawing.Size(102, 24);
            this.upTxt_L.TabIndex = 7;
            this.upTxt_L.TabStop = false;
            this.upTxt_L.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upTxt_L.Unit = "Hz";
            this.upTxt_L.UpDownKeyIncrement = 1F;
            this.upTxt_L.Value = 20F;
            this.upTxt_L.ValueChanged += new System.EventHandler(this.upTxt_ValueChanged);
            // 
            // solpe_L
            // 
            this.solpe_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.solpe_L.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.solpe_L.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.solpe_L.ForeColor = System.Drawing.Color.DarkGray;
            this.solpe_L.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.solpe_L.Location = new System.Drawing.Point(346, 39);
            this.solpe_L.Name = "solpe_L";
            this.solpe_L.Par = null;
            this.solpe_L.Radius = 2;
            this.solpe_L.ShowDown = true;
            this.solpe_L.ShowNice = true;
            this.solpe_L.Size = new System.Drawing.Size(102, 25);
            this.solpe_L.TabIndex = 69;
            this.solpe_L.TabStop = false;
            this.solpe_L.Text = "12dB/Oct";
            this.solpe_L.TriColor = System.Drawing.Color.DarkGray;
            this.solpe_L.TriRight = 4F;
            this.solpe_L.UseVisualStyleBackColor = false;
            this.solpe_L.Click += new System.EventHandler(this.btn_slope_Click);
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.BackColor = System.Drawing.Color.Transparent;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.myLable2.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable2.Location = new System.Drawing.Point(7, 34);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(34, 19);
            this.myLable2.TabIndex = 1;
            this.myLable2.Text = "LPF";
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myPanel6
            // 
            this.myPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel6.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel6.Controls.Add(this.upTxt_Ng);
            this.myPanel6.Controls.Add(this.TimeOn);
            this.myPanel6.Controls.Add(this.myLine6);
            this.myPanel6.Controls.Add(this.myLable10);
            this.myPanel6.Controls.Add(this.myLable9);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel6.Location = new System.Drawing.Point(579, 1);
            this.myPanel6.MouseWheelScroll = true;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel6.Radius = 8;
            this.myPanel6.Size = new System.Drawing.Size(134, 177);
            this.myPanel6.TabIndex = 95;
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
        "-60.0dB"};
            this.upTxt_Ng.Location = new System.Drawing.Point(16, 42);
            this.upTxt_Ng.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upTxt_Ng.MaxValue = -60F;
            this.upTxt_Ng.MinValue = -120F;
            this.upTxt_Ng.MouseWheelIncrement = 1F;
            this.upTxt_Ng.Name = "upTxt_Ng";
            this.upTxt_Ng.Places = 1;
            this.upTxt_Ng.ReadOnly = false;
            this.upTxt_Ng.ShowDownButton = false;
            this.upTxt_Ng.ShowUpDown = false;
            this.upTxt_Ng.Size = new System.Drawing.Size(104, 24);
            this.upTxt_Ng.TabIndex = 99;
            this.upTxt_Ng.TabStop = false;
            this.upTxt_Ng.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upTxt_Ng.Unit = "dB";
            this.upTxt_Ng.UpDownKeyIncrement = 1F;
            this.upTxt_Ng.Value = -60F;
            this.upTxt_Ng.ValueChanged += new System.EventHandler(this.upTxt_Ng_ValueChanged);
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
            this.TimeOn.Location = new System.Drawing.Point(16, 130);
            this.TimeOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TimeOn.MaxValue = 10000F;
            this.TimeOn.MinValue = 0F;
            this.TimeOn.MouseWheelIncrement = 1F;
            this.TimeOn.Name = "TimeOn";
            this.TimeOn.Places = 1;
            this.TimeOn.ReadOnly = false;
            this.TimeOn.ShowDownButton = false;
            this.TimeOn.ShowUpDown = false;
            this.TimeOn.Size = new System.Drawing.Size(104, 24);
            this.TimeOn.TabIndex = 98;
            this.TimeOn.TabStop = false;
            this.TimeOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TimeOn.Unit = "ms";
            this.TimeOn.UpDownKeyIncrement = 1F;
            this.TimeOn.Value = -20F;
            this.TimeOn.ValueChanged += new System.EventHandler(this.rem_ValueChanged);
            // 
            // myLine6
            // 
            this.myLine6.BackColor = System.Drawing.Color.Transparent;
            this.myLine6.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.myLine6.LineColor = System.Drawing.Color.Black;
            this.myLine6.Location = new System.Drawing.Point(17, 89);
            this.myLine6.Name = "myLine6";
            this.myLine6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine6.Size = new System.Drawing.Size(102, 3);
            this.myLine6.TabIndex = 97;
            this.myLine6.TabStop = false;
            // 
            // myLable10
            // 
            this.myLable10.AutoSize = true;
            this.myLable10.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable10.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable10.Location = new System.Drawing.Point(17, 109);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(67, 14);
            this.myLable10.TabIndex = 73;
            this.myLable10.Text = "开机延时：";
            this.myLable10.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable9
            // 
            this.myLable9.AutoSize = true;
            this.myLable9.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable9.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable9.Location = new System.Drawing.Point(17, 20);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(55, 14);
            this.myLable9.TabIndex = 71;
            this.myLable9.Text = "噪声门：";
            this.myLable9.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable21
            // 
            this.myLable21.BackColor = System.Drawing.Color.Transparent;
            this.myLable21.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable21.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable21.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable21.Location = new System.Drawing.Point(713, 1);
            this.myLable21.Name = "myLable21";
            this.myLable21.Size = new System.Drawing.Size(1, 177);
            this.myLable21.TabIndex = 107;
            this.myLable21.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable14
            // 
            this.myLable14.BackColor = System.Drawing.Color.Transparent;
            this.myLable14.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable14.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable14.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable14.Location = new System.Drawing.Point(99, 1);
            this.myLable14.Name = "myLable14";
            this.myLable14.Size = new System.Drawing.Size(1, 177);
            this.myLable14.TabIndex = 102;
            this.myLable14.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel3.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel3.Controls.Add(this.lbl_Qx);
            this.myPanel3.Controls.Add(this.tBar);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(1, 1);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Radius = 8;
            this.myPanel3.Size = new System.Drawing.Size(98, 177);
            this.myPanel3.TabIndex = 94;
            // 
            // lbl_Qx
            // 
            this.lbl_Qx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lbl_Qx.BorderColor = System.Drawing.Color.DarkGray;
            this.lbl_Qx.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.lbl_Qx.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_Qx.Location = new System.Drawing.Point(0, 1);
            this.lbl_Qx.Name = "lbl_Qx";
            this.lbl_Qx.Size = new System.Drawing.Size(159, 40);
            this.lbl_Qx.TabIndex = 76;
            this.lbl_Qx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Qx.TextStyle = WinCtls.TextStyle.Shadow;
            // 
            // tBar
            // 
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.tBar.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tBar.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.tBar.ButtonImage = true;
            this.tBar.ChannelId = 0;
            this.tBar.ChText = "CH 1";
            this.tBar.ControlIndex = null;
            this.tBar.DevValue = -4000;
            this.tBar.Location = new System.Drawing.Point(5, 4);
            this.tBar.MaxValue = 6F;
            this.tBar.MinValue = -60F;
            this.tBar.MuteValue = 0;
            this.tBar.Name = "tBar";
            this.tBar.PhaseValue = 0;
            this.tBar.Places = 1;
            this.tBar.ShowUpDown = false;
            this.tBar.Size = new System.Drawing.Size(88, 168);
            this.tBar.SmallChange = 0.5F;
            this.tBar.TabIndex = 0;
            this.tBar.TabStop = false;
            this.tBar.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.tBar.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.tBar.TickLargeStep = 1;
            this.tBar.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tBar.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.tBar.Value = -40F;
            this.tBar.MuteButtonClick += new System.EventHandler(this.tBar_MuteButtonClick);
            this.tBar.PhaseButtonClick += new System.EventHandler(this.tBar_PhaseButtonClick);
            this.tBar.ValueChanged += new System.EventHandler(this.tBar_ValueChanged);
            // 
            // myLable13
            // 
            this.myLable13.BackColor = System.Drawing.Color.Transparent;
            this.myLable13.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable13.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable13.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable13.Location = new System.Drawing.Point(0, 1);
            this.myLable13.Name = "myLable13";
            this.myLable13.Size = new System.Drawing.Size(1, 177);
            this.myLable13.TabIndex = 101;
            this.myLable13.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel5.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel5.Controls.Add(this.btn_Reset);
            this.myPanel5.Controls.Add(this.btn_Peq);
            this.myPanel5.Controls.Add(this.btn_Bypass);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel5.Location = new System.Drawing.Point(714, 1);
            this.myPanel5.MouseWheelScroll = true;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel5.Radius = 8;
            this.myPanel5.Size = new System.Drawing.Size(125, 177);
            this.myPanel5.TabIndex = 104;
            // 
            // btn_Reset
            // 
            this.btn_Reset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btn_Reset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Reset.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Reset.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Reset.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Reset.Location = new System.Drawing.Point(15, 41);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Par = null;
            this.btn_Reset.Radius = 2;
            this.btn_Reset.ShowNice = true;
            this.btn_Reset.Size = new System.Drawing.Size(93, 25);
            this.btn_Reset.TabIndex = 83;
            this.btn_Reset.TabStop = false;
            this.btn_Reset.Text = "复位EQ";
            this.btn_Reset.TriColor = System.Drawing.Color.White;
            this.btn_Reset.TriRight = 4F;
            this.btn_Reset.UseVisualStyleBackColor = false;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Peq
            // 
            this.btn_Peq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btn_Peq.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Peq.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Peq.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Peq.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Peq.Location = new System.Drawing.Point(15, 130);
            this.btn_Peq.Name = "btn_Peq";
            this.btn_Peq.Par = null;
            this.btn_Peq.Radius = 2;
            this.btn_Peq.ShowNice = true;
            this.btn_Peq.Size = new System.Drawing.Size(93, 25);
            this.btn_Peq.TabIndex = 84;
            this.btn_Peq.TabStop = false;
            this.btn_Peq.Text = "参量均衡";
            this.btn_Peq.TriColor = System.Drawing.Color.White;
            this.btn_Peq.TriRight = 4F;
            this.btn_Peq.UseVisualStyleBackColor = false;
            this.btn_Peq.Click += new System.EventHandler(this.btn_Peq_Click);
            // 
            // btn_Bypass
            // 
            this.btn_Bypass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btn_Bypass.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Bypass.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Bypass.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Bypass.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Bypass.Location = new System.Drawing.Point(15, 85);
            this.btn_Bypass.Name = "btn_Bypass";
            this.btn_Bypass.Par = null;
            this.btn_Bypass.Radius = 2;
            this.btn_Bypass.ShowNice = true;
            this.btn_Bypass.Size = new System.Drawing.Size(93, 25);
            this.btn_Bypass.TabIndex = 85;
            this.btn_Bypass.TabStop = false;
            this.btn_Bypass.Text = "直通EQ";
            this.btn_Bypass.TriColor = System.Drawing.Color.White;
            this.btn_Bypass.TriRight = 4F;
            this.btn_Bypass.UseVisualStyleBackColor = false;
            this.btn_Bypass.Click += new System.EventHandler(this.btn_Bypass_Click);
            // 
            // myLable16
            // 
            this.myLable16.BackColor = System.Drawing.Color.Transparent;
            this.myLable16.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable16.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable16.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable16.Location = new System.Drawing.Point(839, 1);
            this.myLable16.Name = "myLable16";
            this.myLable16.Size = new System.Drawing.Size(1, 177);
            this.myLable16.TabIndex = 106;
            this.myLable16.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myPanel7
            // 
            this.myPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel7.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.myPanel7.Controls.Add(this.pBox1);
            this.myPanel7.Controls.Add(this.lbl_FirDate);
            this.myPanel7.Controls.Add(this.myLable17);
            this.myPanel7.Controls.Add(this.lbl_SoftDate);
            this.myPanel7.Controls.Add(this.myLable18);
            this.myPanel7.Controls.Add(this.lbl_FirVer);
            this.myPanel7.Controls.Add(this.myLable19);
            this.myPanel7.Controls.Add(this.lbl_SoftVer);
            this.myPanel7.Controls.Add(this.myLable20);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel7.Location = new System.Drawing.Point(840, 1);
            this.myPanel7.MouseWheelScroll = true;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel7.Radius = 8;
            this.myPanel7.Size = new System.Drawing.Size(221, 177);
            this.myPanel7.TabIndex = 105;
            // 
            // pBox1
            // 
            this.pBox1.Location = new System.Drawing.Point(0, 0);
            this.pBox1.Name = "pBox1";
            this.pBox1.Size = new System.Drawing.Size(220, 176);
            this.pBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox1.TabIndex = 44;
            this.pBox1.TabStop = false;
            this.pBox1.Visible = false;
            // 
            // lbl_FirDate
            // 
            this.lbl_FirDate.AutoSize = true;
            this.lbl_FirDate.Font = new System.Drawing.Font("Calibri", 8F);
            this.lbl_FirDate.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_FirDate.Location = new System.Drawing.Point(116, 136);
            this.lbl_FirDate.Name = "lbl_FirDate";
            this.lbl_FirDate.Size = new System.Drawing.Size(61, 13);
            this.lbl_FirDate.TabIndex = 43;
            this.lbl_FirDate.Text = "2021-11-21";
            this.lbl_FirDate.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable17
            // 
            this.myLable17.AutoSize = true;
            this.myLable17.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable17.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable17.Location = new System.Drawing.Point(17, 136);
            this.myLable17.Name = "myLable17";
            this.myLable17.Size = new System.Drawing.Size(67, 13);
            this.myLable17.TabIndex = 42;
            this.myLable17.Text = "修改日期：";
            this.myLable17.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_SoftDate
            // 
            this.lbl_SoftDate.AutoSize = true;
            this.lbl_SoftDate.Font = new System.Drawing.Font("Calibri", 8F);
            this.lbl_SoftDate.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_SoftDate.Location = new System.Drawing.Point(116, 64);
            this.lbl_SoftDate.Name = "lbl_SoftDate";
            this.lbl_SoftDate.Size = new System.Drawing.Size(61, 13);
            this.lbl_SoftDate.TabIndex = 41;
            this.lbl_SoftDate.Text = "2021-11-21";
            this.lbl_SoftDate.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable18
            // 
            this.myLable18.AutoSize = true;
            this.myLable18.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable18.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable18.Location = new System.Drawing.Point(17, 64);
            this.myLable18.Name = "myLable18";
            this.myLable18.Size = new System.Drawing.Size(67, 13);
            this.myLable18.TabIndex = 40;
            this.myLable18.Text = "修改日期：";
            this.myLable18.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_FirVer
            // 
            this.lbl_FirVer.AutoSize = true;
            this.lbl_FirVer.Font = new System.Drawing.Font("Calibri", 8F);
            this.lbl_FirVer.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_FirVer.Location = new System.Drawing.Point(116, 100);
            this.lbl_FirVer.Name = "lbl_FirVer";
            this.lbl_FirVer.Size = new System.Drawing.Size(36, 13);
            this.lbl_FirVer.TabIndex = 39;
            this.lbl_FirVer.Text = "v1.0.0";
            this.lbl_FirVer.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable19
            // 
            this.myLable19.AutoSize = true;
            this.myLable19.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable19.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable19.Location = new System.Drawing.Point(17, 100);
            this.myLable19.Name = "myLable19";
            this.myLable19.Size = new System.Drawing.Size(67, 13);
            this.myLable19.TabIndex = 38;
            this.myLable19.Text = "固件版本：";
            this.myLable19.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_SoftVer
            // 
            this.lbl_SoftVer.AutoSize = true;
            this.lbl_SoftVer.Font = new System.Drawing.Font("Calibri", 8F);
            this.lbl_SoftVer.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_SoftVer.Location = new System.Drawing.Point(116, 28);
            this.lbl_SoftVer.Name = "lbl_SoftVer";
            this.lbl_SoftVer.Size = new System.Drawing.Size(36, 13);
            this.lbl_SoftVer.TabIndex = 37;
            this.lbl_SoftVer.Text = "v5.0.0";
            this.lbl_SoftVer.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable20
            // 
            this.myLable20.AutoSize = true;
            this.myLable20.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable20.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable20.Location = new System.Drawing.Point(17, 28);
            this.myLable20.Name = "myLable20";
            this.myLable20.Size = new System.Drawing.Size(67, 13);
            this.myLable20.TabIndex = 36;
            this.myLable20.Text = "软件版本：";
            this.myLable20.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable12
            // 
            this.myLable12.BackColor = System.Drawing.Color.Transparent;
            this.myLable12.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable12.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable12.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable12.Location = new System.Drawing.Point(0, 0);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(1061, 1);
            this.myLable12.TabIndex = 100;
            this.myLable12.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // tmHlp
            // 
            this.tmHlp.Channel = null;
            this.tmHlp.EqIndex = 0;
            this.tmHlp.HlpfType = "0";
            this.tmHlp.Interval = 150D;
            this.tmHlp.SynchronizingObject = this;
            this.tmHlp.Tag = null;
            this.tmHlp.Elapsed += new System.Timers.ElapsedEventHandler(this.tmHlp_Elapsed);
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
            // Frm004
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1061, 178);
            this.Controls.Add(this.myLable15);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.myPanel6);
            this.Controls.Add(this.myLable21);
            this.Controls.Add(this.myLable14);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myLable13);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myLable16);
            this.Controls.Add(this.myPanel7);
            this.Controls.Add(this.myLable12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm004";
            this.Text = "Frm004";
            this.Resize += new System.EventHandler(this.Frm004_Resize);
            this.pMenu_Type.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_H)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_L)).EndInit();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upTxt_Ng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLine6)).EndInit();
            this.myPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.myPanel5.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Gain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Rem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyPanel myPanel6;
        private WinCtls.MyLable myLable10;
        private WinCtls.MyLable myLable9;
        private WinCtls.MyPanel myPanel3;
        private MyNiceTextBar tBar;
        private WinCtls.MyPanel myPanel2;
        private WinCtls.MyLine myLine1;
        private WinCtls.MyLable myLable6;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLable myLable8;
        private WinCtls.MyBaseButton type_L;
        private UpDownText upTxt_L;
        private WinCtls.MyBaseButton solpe_L;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyPanel myPanel4;
        private WinCtls.MyLine myLine5;
        private WinCtls.MyLable myLable5;
        private WinCtls.MyLable myLable3;
        private WinCtls.MyLable myLable4;
        private WinCtls.MyLable myLable1;
        private UpDownText upTxt_H;
        private WinCtls.MyBaseButton type_H;
        private WinCtls.MyBaseButton solpe_H;
        private WinCtls.MyTimer tmHlp;
        private WinCtls.MyContextMenuStrip pMenu_Solpe;
        private WinCtls.MyContextMenuStrip pMenu_Type;
        private System.Windows.Forms.ToolStripMenuItem ButterWorth;
        private System.Windows.Forms.ToolStripMenuItem Bessel;
        private System.Windows.Forms.ToolStripMenuItem Linkwitz;
        private WinCtls.MyTimer tm_Gain;
        private WinCtls.MyLable myLable11;
        private System.Windows.Forms.Panel pnl;
        private WinCtls.MyLable myLable12;
        private WinCtls.MyLable myLable13;
        private WinCtls.MyLable myLable15;
        private WinCtls.MyLable myLable14;
        private WinCtls.MyLable myLable21;
        private WinCtls.MyPanel myPanel5;
        private WinCtls.MyBaseButton btn_Reset;
        private WinCtls.MyBaseButton btn_Peq;
        private WinCtls.MyBaseButton btn_Bypass;
        private WinCtls.MyLable myLable16;
        private WinCtls.MyPanel myPanel7;
        private WinCtls.MyLable lbl_FirDate;
        private WinCtls.MyLable myLable17;
        private WinCtls.MyLable lbl_SoftDate;
        private WinCtls.MyLable myLable18;
        private WinCtls.MyLable lbl_FirVer;
        private WinCtls.MyLable myLable19;
        private WinCtls.MyLable lbl_SoftVer;
        private WinCtls.MyLable myLable20;
        private UpDownText upTxt_Ng;
        private UpDownText TimeOn;
        private WinCtls.MyTimer tm_Rem;
        private System.Windows.Forms.PictureBox pBox1;
        private WinCtls.MyLine myLine6;
        private WinCtls.MyLable lbl_Qx;
    }
}
