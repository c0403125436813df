namespace AppClient
{
    partial class Frm005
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
            this.pnl = new WinCtls.MyPanel();
            this.In15 = new AppClient.MixBar();
            this.In14 = new AppClient.MixBar();
            this.In13 = new AppClient.MixBar();
            this.In12 = new AppClient.MixBar();
            this.In11 = new AppClient.MixBar();
            this.In10 = new AppClient.MixBar();
            this.In9 = new AppClient.MixBar();
            this.In8 = new AppClient.MixBar();
            this.In7 = new AppClient.MixBar();
            this.In6 = new AppClient.MixBar();
            this.In5 = new AppClient.MixBar();
            this.In4 = new AppClient.MixBar();
            this.In3 = new AppClient.MixBar();
            this.In2 = new AppClient.MixBar();
            this.In1 = new AppClient.MixBar();
            this.In0 = new AppClient.MixBar();
            this.tm_Gain = new WinCtls.MyTimer();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.In15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Gain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.pnl.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.pnl.Controls.Add(this.In15);
            this.pnl.Controls.Add(this.In14);
            this.pnl.Controls.Add(this.In13);
            this.pnl.Controls.Add(this.In12);
            this.pnl.Controls.Add(this.In11);
            this.pnl.Controls.Add(this.In10);
            this.pnl.Controls.Add(this.In9);
            this.pnl.Controls.Add(this.In8);
            this.pnl.Controls.Add(this.In7);
            this.pnl.Controls.Add(this.In6);
            this.pnl.Controls.Add(this.In5);
            this.pnl.Controls.Add(this.In4);
            this.pnl.Controls.Add(this.In3);
            this.pnl.Controls.Add(this.In2);
            this.pnl.Controls.Add(this.In1);
            this.pnl.Controls.Add(this.In0);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Radius = 8;
            this.pnl.Size = new System.Drawing.Size(1274, 577);
            this.pnl.TabIndex = 94;
            // 
            // In15
            // 
            this.In15.BackColor = System.Drawing.Color.Transparent;
            this.In15.IText = "光纤右";
            this.In15.LeftRightKeyIncrement = 1F;
            this.In15.Location = new System.Drawing.Point(651, 491);
            this.In15.MaxValue = 100F;
            this.In15.MinValue = 0F;
            this.In15.MouseWheelIncrement = 1F;
            this.In15.MuteValue = 0;
            this.In15.Name = "In15";
            this.In15.Size = new System.Drawing.Size(606, 60);
            this.In15.SmallChange = 1F;
            this.In15.SmallTickFrequency = 2;
            this.In15.TabIndex = 15;
            this.In15.TabStop = false;
            this.In15.TextColor = System.Drawing.Color.DarkGray;
            this.In15.TickFrequency = 5;
            this.In15.TickLargeStep = 1;
            this.In15.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In15.TrackerSize = new System.Drawing.Size(13, 18);
            this.In15.UpDownKeyIncrement = 1F;
            this.In15.Value = 0F;
            this.In15.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In14
            // 
            this.In14.BackColor = System.Drawing.Color.Transparent;
            this.In14.IText = "光纤左";
            this.In14.LeftRightKeyIncrement = 1F;
            this.In14.Location = new System.Drawing.Point(17, 491);
            this.In14.MaxValue = 100F;
            this.In14.MinValue = 0F;
            this.In14.MouseWheelIncrement = 1F;
            this.In14.MuteValue = 0;
            this.In14.Name = "In14";
            this.In14.Size = new System.Drawing.Size(606, 60);
            this.In14.SmallChange = 1F;
            this.In14.SmallTickFrequency = 2;
            this.In14.TabIndex = 14;
            this.In14.TabStop = false;
            this.In14.TextColor = System.Drawing.Color.DarkGray;
            this.In14.TickFrequency = 5;
            this.In14.TickLargeStep = 1;
            this.In14.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In14.TrackerSize = new System.Drawing.Size(13, 18);
            this.In14.UpDownKeyIncrement = 1F;
            this.In14.Value = 0F;
            this.In14.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In13
            // 
            this.In13.BackColor = System.Drawing.Color.Transparent;
            this.In13.IText = "蓝牙右";
            this.In13.LeftRightKeyIncrement = 1F;
            this.In13.Location = new System.Drawing.Point(651, 425);
            this.In13.MaxValue = 100F;
            this.In13.MinValue = 0F;
            this.In13.MouseWheelIncrement = 1F;
            this.In13.MuteValue = 0;
            this.In13.Name = "In13";
            this.In13.Size = new System.Drawing.Size(606, 60);
            this.In13.SmallChange = 1F;
            this.In13.SmallTickFrequency = 2;
            this.In13.TabIndex = 13;
            this.In13.TabStop = false;
            this.In13.TextColor = System.Drawing.Color.DarkGray;
            this.In13.TickFrequency = 5;
            this.In13.TickLargeStep = 1;
            this.In13.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In13.TrackerSize = new System.Drawing.Size(13, 18);
            this.In13.UpDownKeyIncrement = 1F;
            this.In13.Value = 0F;
            this.In13.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In12
            // 
            this.In12.BackColor = System.Drawing.Color.Transparent;
            this.In12.IText = "蓝牙左";
            this.In12.LeftRightKeyIncrement = 1F;
            this.In12.Location = new System.Drawing.Point(17, 425);
            this.In12.MaxValue = 100F;
            this.In12.MinValue = 0F;
            this.In12.MouseWheelIncrement = 1F;
            this.In12.MuteValue = 0;
            this.In12.Name = "In12";
            this.In12.Size = new System.Drawing.Size(606, 60);
            this.In12.SmallChange = 1F;
            this.In12.SmallTickFrequency = 2;
            this.In12.TabIndex = 12;
            this.In12.TabStop = false;
            this.In12.TextColor = System.Drawing.Color.DarkGray;
            this.In12.TickFrequency = 5;
            this.In12.TickLargeStep = 1;
            this.In12.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In12.TrackerSize = new System.Drawing.Size(13, 18);
            this.In12.UpDownKeyIncrement = 1F;
            this.In12.Value = 0F;
            this.In12.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In11
            // 
            this.In11.BackColor = System.Drawing.Color.Transparent;
            this.In11.IText = "AUX 6";
            this.In11.LeftRightKeyIncrement = 1F;
            this.In11.Location = new System.Drawing.Point(651, 359);
            this.In11.MaxValue = 100F;
            this.In11.MinValue = 0F;
            this.In11.MouseWheelIncrement = 1F;
            this.In11.MuteValue = 0;
            this.In11.Name = "In11";
            this.In11.Size = new System.Drawing.Size(606, 60);
            this.In11.SmallChange = 1F;
            this.In11.SmallTickFrequency = 2;
            this.In11.TabIndex = 11;
            this.In11.TabStop = false;
            this.In11.TextColor = System.Drawing.Color.DarkGray;
            this.In11.TickFrequency = 5;
            this.In11.TickLargeStep = 1;
            this.In11.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In11.TrackerSize = new System.Drawing.Size(13, 18);
            this.In11.UpDownKeyIncrement = 1F;
            this.In11.Value = 0F;
            this.In11.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In10
            // 
            this.In10.BackColor = System.Drawing.Color.Transparent;
            this.In10.IText = "AUX 5";
            this.In10.LeftRightKeyIncrement = 1F;
            this.In10.Location = new System.Drawing.Point(17, 359);
            this.In10.MaxValue = 100F;
            this.In10.MinValue = 0F;
            this.In10.MouseWheelIncrement = 1F;
            this.In10.MuteValue = 0;
            this.In10.Name = "In10";
            this.In10.Size = new System.Drawing.Size(606, 60);
            this.In10.SmallChange = 1F;
            this.In10.SmallTickFrequency = 2;
            this.In10.TabIndex = 10;
            this.In10.TabStop = false;
            this.In10.TextColor = System.Drawing.Color.DarkGray;
            this.In10.TickFrequency = 5;
            this.In10.TickLargeStep = 1;
            this.In10.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In10.TrackerSize = new System.Drawing.Size(13, 18);
            this.In10.UpDownKeyIncrement = 1F;
            this.In10.Value = 0F;
            this.In10.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In9
            // 
            this.In9.BackColor = System.Drawing.Color.Transparent;
            this.In9.IText = "AUX 4";
            this.In9.LeftRightKeyIncrement = 1F;
            this.In9.Location = new System.Drawing.Point(651, 293);
            this.In9.MaxValue = 100F;
            this.In9.MinValue = 0F;
            this.In9.MouseWheelIncrement = 1F;
            this.In9.MuteValue = 0;
            this.In9.Name = "In9";
            this.In9.Size = new System.Drawing.Size(606, 60);
            this.In9.SmallChange = 1F;
            this.In9.SmallTickFrequency = 2;
            this.In9.TabIndex = 9;
            this.In9.TabStop = false;
            this.In9.TextColor = System.Drawing.Color.DarkGray;
            this.In9.TickFrequency = 5;
            this.In9.TickLargeStep = 1;
            this.In9.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In9.TrackerSize = new System.Drawing.Size(13, 18);
            this.In9.UpDownKeyIncrement = 1F;
            this.In9.Value = 0F;
            this.In9.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In8
            // 
            this.In8.BackColor = System.Drawing.Color.Transparent;
            this.In8.IText = "AUX 3";
            this.In8.LeftRightKeyIncrement = 1F;
            this.In8.Location = new System.Drawing.Point(17, 293);
            this.In8.MaxValue = 100F;
            this.In8.MinValue = 0F;
            this.In8.MouseWheelIncrement = 1F;
            this.In8.MuteValue = 0;
            this.In8.Name = "In8";
            this.In8.Size = new System.Drawing.Size(606, 60);
            this.In8.SmallChange = 1F;
            this.In8.SmallTickFrequency = 2;
            this.In8.TabIndex = 8;
            this.In8.TabStop = false;
            this.In8.TextColor = System.Drawing.Color.DarkGray;
            this.In8.TickFrequency = 5;
            this.In8.TickLargeStep = 1;
            this.In8.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In8.TrackerSize = new System.Drawing.Size(13, 18);
            this.In8.UpDownKeyIncrement = 1F;
            this.In8.Value = 0F;
            this.In8.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In7
            // 
            this.In7.BackColor = System.Drawing.Color.Transparent;
            this.In7.IText = "AUX 2";
            this.In7.LeftRightKeyIncrement = 1F;
            this.In7.Location = new System.Drawing.Point(651, 227);
            this.In7.MaxValue = 100F;
            this.In7.MinValue = 0F;
            this.In7.MouseWheelIncrement = 1F;
            this.In7.MuteValue = 0;
            this.In7.Name = "In7";
            this.In7.Size = new System.Drawing.Size(606, 60);
            this.In7.SmallChange = 1F;
            this.In7.SmallTickFrequency = 2;
            this.In7.TabIndex = 7;
            this.In7.TabStop = false;
            this.In7.TextColor = System.Drawing.Color.DarkGray;
            this.In7.TickFrequency = 5;
            this.In7.TickLargeStep = 1;
            this.In7.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In7.TrackerSize = new System.Drawing.Size(13, 18);
            this.In7.UpDownKeyIncrement = 1F;
            this.In7.Value = 0F;
            this.In7.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In6
            // 
            this.In6.BackColor = System.Drawing.Color.Transparent;
            this.In6.IText = "AUX 1";
            this.In6.LeftRightKeyIncrement = 1F;
            this.In6.Location = new System.Drawing.Point(17, 227);
            this.In6.MaxValue = 100F;
            this.In6.MinValue = 0F;
            this.In6.MouseWheelIncrement = 1F;
            this.In6.MuteValue = 0;
            this.In6.Name = "In6";
            this.In6.Size = new System.Drawing.Size(606, 60);
            this.In6.SmallChange = 1F;
            this.In6.SmallTickFrequency = 2;
            this.In6.TabIndex = 6;
            this.In6.TabStop = false;
            this.In6.TextColor = System.Drawing.Color.DarkGray;
            this.In6.TickFrequency = 5;
            this.In6.TickLargeStep = 1;
            this.In6.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In6.TrackerSize = new System.Drawing.Size(13, 18);
            this.In6.UpDownKeyIncrement = 1F;
            this.In6.Value = 0F;
            this.In6.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In5
            // 
            this.In5.BackColor = System.Drawing.Color.Transparent;
            this.In5.IText = "高电平 6";
            this.In5.LeftRightKeyIncrement = 1F;
            this.In5.Location = new System.Drawing.Point(651, 161);
            this.In5.MaxValue = 100F;
            this.In5.MinValue = 0F;
            this.In5.MouseWheelIncrement = 1F;
            this.In5.MuteValue = 0;
            this.In5.Name = "In5";
            this.In5.Size = new System.Drawing.Size(606, 60);
            this.In5.SmallChange = 1F;
            this.In5.SmallTickFrequency = 2;
            this.In5.TabIndex = 5;
            this.In5.TabStop = false;
            this.In5.TextColor = System.Drawing.Color.DarkGray;
            this.In5.TickFrequency = 5;
            this.In5.TickLargeStep = 1;
            this.In5.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In5.TrackerSize = new System.Drawing.Size(13, 18);
            this.In5.UpDownKeyIncrement = 1F;
            this.In5.Value = 0F;
            this.In5.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In4
            // 
            this.In4.BackColor = System.Drawing.Color.Transparent;
            this.In4.IText = "高电平 4";
            this.In4.LeftRightKeyIncrement = 1F;
            this.In4.Location = new System.Drawing.Point(17, 161);
            this.In4.MaxValue = 100F;
            this.In4.MinValue = 0F;
            this.In4.MouseWheelIncrement = 1F;
            this.In4.MuteValue = 0;
            this.In4.Name = "In4";
            this.In4.Size = new System.Drawing.Size(606, 60);
            this.In4.SmallChange = 1F;
            this.In4.SmallTickFrequency = 2;
            this.In4.TabIndex = 4;
            this.In4.TabStop = false;
            this.In4.TextColor = System.Drawing.Color.DarkGray;
            this.In4.TickFrequency = 5;
            this.In4.TickLargeStep = 1;
            this.In4.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In4.TrackerSize = new System.Drawing.Size(13, 18);
            this.In4.UpDownKeyIncrement = 1F;
            this.In4.Value = 0F;
            this.In4.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In3
            // 
            this.In3.BackColor = System.Drawing.Color.Transparent;
            this.In3.IText = "高电平 4";
            this.In3.LeftRightKeyIncrement = 1F;
            this.In3.Location = new System.Drawing.Point(651, 95);
            this.In3.MaxValue = 100F;
            this.In3.MinValue = 0F;
            this.In3.MouseWheelIncrement = 1F;
            this.In3.MuteValue = 0;
            this.In3.Name = "In3";
            this.In3.Size = new System.Drawing.Size(606, 60);
            this.In3.SmallChange = 1F;
            this.In3.SmallTickFrequency = 2;
            this.In3.TabIndex = 3;
            this.In3.TabStop = false;
            this.In3.TextColor = System.Drawing.Color.DarkGray;
            this.In3.TickFrequency = 5;
            this.In3.TickLargeStep = 1;
            this.In3.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In3.TrackerSize = new System.Drawing.Size(13, 18);
            this.In3.UpDownKeyIncrement = 1F;
            this.In3.Value = 0F;
            this.In3.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In2
            // 
            this.In2.BackColor = System.Drawing.Color.Transparent;
            this.In2.IText = "高电平 3";
            this.In2.LeftRightKeyIncrement = 1F;
            this.In2.Location = new System.Drawing.Point(17, 95);
            this.In2.MaxValue = 100F;
            this.In2.MinValue = 0F;
            this.In2.MouseWheelIncrement = 1F;
            this.In2.MuteValue = 0;
            this.In2.Name = "In2";
            this.In2.Size = new System.Drawing.Size(606, 60);
            this.In2.SmallChange = 1F;
            this.In2.SmallTickFrequency = 2;
            this.In2.TabIndex = 2;
            this.In2.TabStop = false;
            this.In2.TextColor = System.Drawing.Color.DarkGray;
            this.In2.TickFrequency = 5;
            this.In2.TickLargeStep = 1;
            this.In2.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In2.TrackerSize = new System.Drawing.Size(13, 18);
            this.In2.UpDownKeyIncrement = 1F;
            this.In2.Value = 0F;
            this.In2.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In1
            // 
            this.In1.BackColor = System.Drawing.Color.Transparent;
            this.In1.IText = "高电平 2";
            this.In1.LeftRightKeyIncrement = 1F;
            this.In1.Location = new System.Drawing.Point(651, 29);
            this.In1.MaxValue = 100F;
            this.In1.MinValue = 0F;
            this.In1.MouseWheelIncrement = 1F;
            this.In1.MuteValue = 0;
            this.In1.Name = "In1";
            this.In1.Size = new System.Drawing.Size(606, 60);
            this.In1.SmallChange = 1F;
            this.In1.SmallTickFrequency = 2;
            this.In1.TabIndex = 1;
            this.In1.TabStop = false;
            this.In1.TextColor = System.Drawing.Color.DarkGray;
            this.In1.TickFrequency = 5;
            this.In1.TickLargeStep = 1;
            this.In1.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In1.TrackerSize = new System.Drawing.Size(13, 18);
            this.In1.UpDownKeyIncrement = 1F;
            this.In1.Value = 0F;
            this.In1.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In0
            // 
            this.In0.BackColor = System.Drawing.Color.Transparent;
            this.In0.IText = "高电平 1";
            this.In0.LeftRightKeyIncrement = 1F;
            this.In0.Location = new System.Drawing.Point(17, 29);
            this.In0.MaxValue = 100F;
            this.In0.MinValue = 0F;
            this.In0.MouseWheelIncrement = 1F;
            this.In0.MuteValue = 0;
            this.In0.Name = "In0";
            this.In0.Size = new System.Drawing.Size(606, 60);
            this.In0.SmallChange = 1F;
            this.In0.SmallTickFrequency = 2;
            this.In0.TabIndex = 0;
            this.In0.TabStop = false;
            this.In0.TextColor = System.Drawing.Color.DarkGray;
            this.In0.TickFrequency = 5;
            this.In0.TickLargeStep = 1;
            this.In0.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(99)))), ((int)(((byte)(26)))));
            this.In0.TrackerSize = new System.Drawing.Size(13, 18);
            this.In0.UpDownKeyIncrement = 1F;
            this.In0.Value = 0F;
            this.In0.ValueFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.ClientSize = new System.Drawing.Size(1274, 577);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm005";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入音量";
            this.Load += new System.EventHandler(this.Frm005_Load);
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.In15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Gain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyTimer tm_Gain;
        private WinCtls.MyPanel pnl;
        private MixBar In0;
        private MixBar In15;
        private MixBar In14;
        private MixBar In13;
        private MixBar In12;
        private MixBar In11;
        private MixBar In10;
        private MixBar In9;
        private MixBar In8;
        private MixBar In7;
        private MixBar In6;
        private MixBar In5;
        private MixBar In4;
        private MixBar In3;
        private MixBar In2;
        private MixBar In1;
    }
}
