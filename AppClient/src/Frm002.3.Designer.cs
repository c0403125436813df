namespace AppClient
{
    partial class Frm002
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm002));
            WinCtls.HlpItem hlpItemHigh = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItemLow = new WinCtls.HlpItem();
            this.pnl_Link = new WinCtls.MyPanel();
            this.Eq = new WinCtls.EqualizerList();
            this.myPanel2 = new WinCtls.MyPanel();
            this.pnl_Fc = new System.Windows.Forms.Panel();
            this.myLable12 = new WinCtls.MyLable();
            this.myLable11 = new WinCtls.MyLable();
            this.myLable10 = new WinCtls.MyLable();
            this.myLable9 = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.myLable6 = new WinCtls.MyLable();
            this.pnl_Eqc = new System.Windows.Forms.Panel();
            this.eqc_4 = new EqControl();
            this.eqc_3 = new EqControl();
            this.eqc_2 = new EqControl();
            this.eqc_1 = new EqControl();
            this.eqc_0 = new EqControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myLable5 = new WinCtls.MyLable();
            this.myLable4 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.tmHlp = new WinCtls.MyTimer();
            this.tm_Send = new WinCtls.MyTimer();
            this.pnl_Link.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.pnl_Fc.SuspendLayout();
            this.pnl_Eqc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_0)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Link
            // 
            this.pnl_Link.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.pnl_Link.BorderColor = System.Drawing.Color.Gray;
            this.pnl_Link.Controls.Add(this.Eq);
            this.pnl_Link.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Link.Location = new System.Drawing.Point(0, 0);
            this.pnl_Link.MouseWheelScroll = true;
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Link.Size = new System.Drawing.Size(1020, 173);
            this.pnl_Link.TabIndex = 6;
            // 
            // Eq
            // 
            this.Eq.ActiveItemColor = System.Drawing.Color.Yellow;
            this.Eq.AllByPass = false;
            this.Eq.AllVisible = true;
            this.Eq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(25)))), ((int)(((byte)(26)))));
            this.Eq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Eq.BackgroundImage")));
            this.Eq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Eq.BrightLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Eq.BtnTextFont = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Bold);
            this.Eq.ChnFont = new System.Drawing.Font("Calibri", 30F, System.Drawing.FontStyle.Bold);
            this.Eq.ChnFontColor = System.Drawing.Color.White;
            this.Eq.ColorList = ((System.Collections.Generic.Dictionary<int, System.Drawing.Color>)(resources.GetObject("Eq.ColorList")));
            this.Eq.CurrEqIndex = 0;
            this.Eq.DarkLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Eq.DecCount = 12;
            this.Eq.Dock = System.Windows.Forms.DockStyle.Fill;
            for (int i = 0; i < 31; i++)
            {
                WinCtls.EqItem eqItem = new WinCtls.EqItem();
                eqItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
                eqItem.Bypass = ((byte)(0));
                eqItem.EqIndex = i;
                eqItem.Fc = ((uint)(0u));
                eqItem.Gain = 0F;
                eqItem.HoverImage = null;
                eqItem.IsSelect = false;
                eqItem.MouseState = WinCtls.ControlState.Normal;
                eqItem.Name = i.ToString();
                eqItem.NorImage = null;
                eqItem.Q = 0F;
                eqItem.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
                eqItem.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem" + (32 + i) + ".Rectangle")));
                eqItem.SelectedHoverImage = null;
                eqItem.SelectedImage = null;
                eqItem.Tag = null;
                eqItem.Text = (i + 1).ToString();
                eqItem.Type = ((byte)(0));
                this.Eq.EqItems.Add(eqItem);
            }
            this.Eq.EqItemSize = new System.Drawing.Size(16, 16);
            this.Eq.EqType = WinCtls.EqualizerList.OprateType.PEQ;
            this.Eq.FcPlaces = ((byte)(0));
            this.Eq.FontColor = System.Drawing.SystemColors.ControlText;
            this.Eq.FormStyle = WinCtls.EqualizerList.EqStyle.Default;
            hlpItemHigh.BackColor = System.Drawing.Color.Gold;
            hlpItemHigh.Bypass = ((byte)(0));
            hlpItemHigh.Fc = ((ushort)(0));
            hlpItemHigh.HlpIndex = 0;
            hlpItemHigh.HorL = "H";
            hlpItemHigh.IsSelect = false;
            hlpItemHigh.MouseState = WinCtls.ControlState.Normal;
            hlpItemHigh.Name = "0_H";
            hlpItemHigh.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem3.Rectangle")));
            hlpItemHigh.Slope = ((byte)(0));
            hlpItemHigh.Tag = null;
            hlpItemHigh.Text = "H";
            hlpItemHigh.Type = ((byte)(0));
            hlpItemHigh.Visible = true;
            hlpItemLow.BackColor = System.Drawing.Color.Gold;
            hlpItemLow.Bypass = ((byte)(0));
            hlpItemLow.Fc = ((ushort)(0));
            hlpItemLow.HlpIndex = 0;
            hlpItemLow.HorL = "L";
            hlpItemLow.IsSelect = false;
            hlpItemLow.MouseState = WinCtls.ControlState.Normal;
            hlpItemLow.Name = "0_L";
            hlpItemLow.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem4.Rectangle")));
            hlpItemLow.Slope = ((byte)(0));
            hlpItemLow.Tag = null;
            hlpItemLow.Text = "L";
            hlpItemLow.Type = ((byte)(0));
            hlpItemLow.Visible = true;
            this.Eq.HlpItems.Add(hlpItemHigh);
            this.Eq.HlpItems.Add(hlpItemLow);
            this.Eq.HlpItemSize = new System.Drawing.Size(20, 20);
            this.Eq.IsDrawText = false;
            this.Eq.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            this.Eq.ItemDiffColor = false;
            this.Eq.Location = new System.Drawing.Point(1, 1);
            this.Eq.MainCurveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.Eq.MaxGain = 15;
            this.Eq.MaxTickGain = 18;
            this.Eq.MinGain = -15;
            this.Eq.MinTickGain = -18;
            this.Eq.Name = "Eq";
            this.Eq.PeqBtnColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("Eq.PeqBtnColorList")));
            this.Eq.PStyte = WinCtls.EqualizerList.PointStyle.Circle;
            this.Eq.SelectedHlpIndex = 0;
            this.Eq.SelectType = WinCtls.EqualizerList.Select.Peq;
            this.Eq.ShowDark = true;
            this.Eq.ShowLockMenu = false;
            this.Eq.ShowPhase = false;
            this.Eq.Size = new System.Drawing.Size(1017, 170);
            this.Eq.SteptGain = 3;
            this.Eq.TabIndex = 0;
            this.Eq.TableBottom = 17F;
            this.Eq.TableLeft = 38F;
            this.Eq.TableRight = 9F;
            this.Eq.TableTop = 6F;
            this.Eq.TabStop = false;
            this.Eq.Text = "CH 1";
            this.Eq.TextFont = new System.Drawing.Font("Arial", 8F);
            this.Eq.TickColor = System.Drawing.Color.Silver;
            this.Eq.TickStept = 2;
            this.Eq.PeqMoved += new System.EventHandler(this.Eq_PeqMoved);
            this.Eq.HlpMoved += new System.EventHandler(this.Eq_HlpMoved);
            this.Eq.EqPressed += new System.EventHandler(this.Eq_EqPressed);
            this.Eq.HlpMouseUp += new System.EventHandler(this.Eq_HlpMouseUp);
            this.Eq.EqMouseUp += new System.EventHandler(this.Eq_EqMouseUp);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.myPanel2.BorderColor = System.Drawing.Color.Gray;
            this.myPanel2.Controls.Add(this.pnl_Fc);
            this.myPanel2.Controls.Add(this.pnl_Eqc);
            this.myPanel2.Controls.Add(this.panel2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Location = new System.Drawing.Point(0, 173);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(1020, 169);
            this.myPanel2.TabIndex = 7;
            // 
            // pnl_Fc
            // 
            this.pnl_Fc.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Fc.Controls.Add(this.myLable12);
            this.pnl_Fc.Controls.Add(this.myLable11);
            this.pnl_Fc.Controls.Add(this.myLable10);
            this.pnl_Fc.Controls.Add(this.myLable9);
            this.pnl_Fc.Controls.Add(this.myLable8);
            this.pnl_Fc.Controls.Add(this.myLable7);
            this.pnl_Fc.Controls.Add(this.myLable6);
            this.pnl_Fc.Location = new System.Drawing.Point(34, 2);
            this.pnl_Fc.Name = "pnl_Fc";
            this.pnl_Fc.Size = new System.Drawing.Size(984, 14);
            this.pnl_Fc.TabIndex = 1;
            this.pnl_Fc.Visible = false;
            // 
            // myLable12
            // 
            this.myLable12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(57)))), ((int)(((byte)(55)))), ((int)(((byte)(191)))));
            this.myLable12.BorderSize = 0;
            this.myLable12.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable12.ForeColor = System.Drawing.Color.Silver;
            this.myLable12.Location = new System.Drawing.Point(912, 1);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(64, 13);
            this.myLable12.TabIndex = 42;
            this.myLable12.Text = "超高音";
            this.myLable12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable12.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable11
            // 
            this.myLable11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(77)))), ((int)(((byte)(164)))), ((int)(((byte)(130)))));
            this.myLable11.BorderSize = 0;
            this.myLable11.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable11.ForeColor = System.Drawing.Color.Silver;
            this.myLable11.Location = new System.Drawing.Point(739, 1);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(172, 13);
            this.myLable11.TabIndex = 41;
            this.myLable11.Text = "高音";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable11.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable10
            // 
            this.myLable10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(81)))), ((int)(((byte)(164)))), ((int)(((byte)(108)))));
            this.myLable10.BorderSize = 0;
            this.myLable10.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable10.ForeColor = System.Drawing.Color.Silver;
            this.myLable10.Location = new System.Drawing.Point(583, 1);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(155, 13);
            this.myLable10.TabIndex = 40;
            this.myLable10.Text = "中高音";
            this.myLable10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable10.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable9
            // 
            this.myLable9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(80)))), ((int)(((byte)(164)))), ((int)(((byte)(79)))));
            this.myLable9.BorderSize = 0;
            this.myLable9.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable9.ForeColor = System.Drawing.Color.Silver;
            this.myLable9.Location = new System.Drawing.Point(405, 1);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(177, 13);
            this.myLable9.TabIndex = 39;
            this.myLable9.Text = "中音";
            this.myLable9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable9.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(168)))), ((int)(((byte)(132)))), ((int)(((byte)(82)))));
            this.myLable8.BorderSize = 0;
            this.myLable8.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable8.ForeColor = System.Drawing.Color.Silver;
            this.myLable8.Location = new System.Drawing.Point(257, 1);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(147, 13);
            this.myLable8.TabIndex = 38;
            this.myLable8.Text = "中低音";
            this.myLable8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(164)))), ((int)(((byte)(107)))), ((int)(((byte)(80)))));
            this.myLable7.BorderSize = 0;
            this.myLable7.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable7.ForeColor = System.Drawing.Color.Silver;
            this.myLable7.Location = new System.Drawing.Point(199, 1);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(57, 13);
            this.myLable7.TabIndex = 37;
            this.myLable7.Text = "低音";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable6
            // 
            this.myLable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(165)))), ((int)(((byte)(79)))), ((int)(((byte)(78)))));
            this.myLable6.BorderSize = 0;
            this.myLable6.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable6.ForeColor = System.Drawing.Color.Silver;
            this.myLable6.Location = new System.Drawing.Point(5, 1);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(193, 13);
            this.myLable6.TabIndex = 36;
            this.myLable6.Text = "超低音";
            this.myLable6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable6.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pnl_Eqc
            // 
            this.pnl_Eqc.Controls.Add(this.eqc_4);
            this.pnl_Eqc.Controls.Add(this.eqc_3);
            this.pnl_Eqc.Controls.Add(this.eqc_2);
            this.pnl_Eqc.Controls.Add(this.eqc_1);
            this.pnl_Eqc.Controls.Add(this.eqc_0);
            this.pnl_Eqc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Eqc.Location = new System.Drawing.Point(33, 1);
            this.pnl_Eqc.Name = "pnl_Eqc";
            this.pnl_Eqc.Size = new System.Drawing.Size(985, 166);
            this.pnl_Eqc.TabIndex = 35;
            // 
            // eqc_4
            // 
            this.eqc_4.Activity = false;
            this.eqc_4.BackColor = System.Drawing.Color.Transparent;
            this.eqc_4.Bypass = 0;
            this.eqc_4.DefaultValue = 0F;
            this.eqc_4.Fc = ((uint)(22000u));
            this.eqc_4.Gain = 0F;
            this.eqc_4.IndexText = "5";
            this.eqc_4.LeftRightKeyIncrement = 0.02F;
            this.eqc_4.Location = new System.Drawing.Point(679, 3);
            this.eqc_4.MaxQ = 50F;
            this.eqc_4.MaxValue = 15F;
            this.eqc_4.MinQ = 0.3F;
            this.eqc_4.MinValue = -15F;
            this.eqc_4.MouseWheelIncrement = 0.2F;
            this.eqc_4.Name = "eqc_4";
            this.eqc_4.Peq = true;
            this.eqc_4.Q = 0.27F;
            this.eqc_4.Size = new System.Drawing.Size(34, 226);
            this.eqc_4.TabIndex = 35;
            this.eqc_4.TabStop = false;
            this.eqc_4.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eqc_4.UpDownKeyIncrement = 0.1F;
            this.eqc_4.ValueType = EqControl.ChangeType.Gain;
            // 
            // eqc_3
            // 
            this.eqc_3.Activity = false;
            this.eqc_3.BackColor = System.Drawing.Color.Transparent;
            this.eqc_3.Bypass = 0;
            this.eqc_3.DefaultValue = 0F;
            this.eqc_3.Fc = ((uint)(22000u));
            this.eqc_3.Gain = 0F;
            this.eqc_3.IndexText = "4";
            this.eqc_3.LeftRightKeyIncrement = 0.02F;
            this.eqc_3.Location = new System.Drawing.Point(509, 3);
            this.eqc_3.MaxQ = 50F;
            this.eqc_3.MaxValue = 15F;
            this.eqc_3.MinQ = 0.3F;
            this.eqc_3.MinValue = -15F;
            this.eqc_3.MouseWheelIncrement = 0.2F;
            this.eqc_3.Name = "eqc_3";
            this.eqc_3.Peq = true;
            this.eqc_3.Q = 0.27F;
            this.eqc_3.Size = new System.Drawing.Size(34, 226);
            this.eqc_3.TabIndex = 34;
            this.eqc_3.TabStop = false;
            this.eqc_3.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eqc_3.UpDownKeyIncrement = 0.1F;
            this.eqc_3.ValueType = EqControl.ChangeType.Gain;
            // 
            // eqc_2
            // 
            this.eqc_2.Activity = false;
            this.eqc_2.BackColor = System.Drawing.Color.Transparent;
            this.eqc_2.Bypass = 0;
            this.eqc_2.DefaultValue = 0F;
            this.eqc_2.Fc = ((uint)(22000u));
            this.eqc_2.ForeColor = System.Drawing.Color.White;
            this.eqc_2.Gain = 0F;
            this.eqc_2.IndexText = "3";
            this.eqc_2.LeftRightKeyIncrement = 0.02F;
            this.eqc_2.Location = new System.Drawing.Point(339, 3);
            this.eqc_2.MaxQ = 50F;
            this.eqc_2.MaxValue = 15F;
            this.eqc_2.MinQ = 0.3F;
            this.eqc_2.MinValue = -15F;
            this.eqc_2.MouseWheelIncrement = 0.2F;
            this.eqc_2.Name = "eqc_2";
            this.eqc_2.Peq = true;
            this.eqc_2.Q = 0.27F;
            this.eqc_2.Size = new System.Drawing.Size(34, 170);
            this.eqc_2.TabIndex = 33;
            this.eqc_2.TabStop = false;
            this.eqc_2.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eqc_2.UpDownKeyIncrement = 0.1F;
            this.eqc_2.ValueType = EqControl.ChangeType.Gain;
            // 
            // eqc_1
            // 
            this.eqc_1.Activity = false;
            this.eqc_1.BackColor = System.Drawing.Color.Transparent;
            this.eqc_1.Bypass = 0;
            this.eqc_1.DefaultValue = 0F;
            this.eqc_1.Fc = ((uint)(22000u));
            this.eqc_1.ForeColor = System.Drawing.Color.White;
            this.eqc_1.Gain = 0F;
            this.eqc_1.IndexText = "2";
            this.eqc_1.LeftRightKeyIncrement = 0.02F;
            this.eqc_1.Location = new System.Drawing.Point(169, 3);
            this.eqc_1.MaxQ = 50F;
            this.eqc_1.MaxValue = 15F;
            this.eqc_1.MinQ = 0.3F;
            this.eqc_1.MinValue = -15F;
            this.eqc_1.MouseWheelIncrement = 0.2F;
            this.eqc_1.Name = "eqc_1";
            this.eqc_1.Peq = true;
            this.eqc_1.Q = 0.27F;
            this.eqc_1.Size = new System.Drawing.Size(34, 226);
            this.eqc_1.TabIndex = 32;
            this.eqc_1.TabStop = false;
            this.eqc_1.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eqc_1.UpDownKeyIncrement = 0.1F;
            this.eqc_1.ValueType = EqControl.ChangeType.Gain;
            // 
            // eqc_0
            // 
            this.eqc_0.Activity = false;
            this.eqc_0.BackColor = System.Drawing.Color.Transparent;
            this.eqc_0.Bypass = 0;
            this.eqc_0.DefaultValue = 0F;
            this.eqc_0.Fc = ((uint)(22000u));
            this.eqc_0.ForeColor = System.Drawing.Color.White;
            this.eqc_0.Gain = 0F;
            this.eqc_0.IndexText = "1";
            this.eqc_0.LeftRightKeyIncrement = 0.02F;
            this.eqc_0.Location = new System.Drawing.Point(-1, 3);
            this.eqc_0.MaxQ = 50F;
            this.eqc_0.MaxValue = 15F;
            this.eqc_0.MinQ = 0.3F;
            this.eqc_0.MinValue = -15F;
            this.eqc_0.MouseWheelIncrement = 0.2F;
            this.eqc_0.Name = "eqc_0";
            this.eqc_0.Peq = true;
            this.eqc_0.Q = 0.27F;
            this.eqc_0.Size = new System.Drawing.Size(34, 226);
            this.eqc_0.TabIndex = 31;
            this.eqc_0.TabStop = false;
            this.eqc_0.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eqc_0.UpDownKeyIncrement = 0.1F;
            this.eqc_0.ValueType = EqControl.ChangeType.Gain;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myLable5);
            this.panel2.Controls.Add(this.myLable4);
            this.panel2.Controls.Add(this.myLable3);
            this.panel2.Controls.Add(this.myLable2);
            this.panel2.Controls.Add(this.myLable1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(32, 166);
            this.panel2.TabIndex = 36;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable5.ForeColor = System.Drawing.Color.Silver;
            this.myLable5.Location = new System.Drawing.Point(3, 150);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(31, 13);
            this.myLable5.TabIndex = 39;
            this.myLable5.Text = "状态";
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable4.ForeColor = System.Drawing.Color.Silver;
            this.myLable4.Location = new System.Drawing.Point(3, 56);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(31, 13);
            this.myLable4.TabIndex = 38;
            this.myLable4.Text = "增益";
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable3.ForeColor = System.Drawing.Color.Silver;
            this.myLable3.Location = new System.Drawing.Point(3, 38);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(28, 13);
            this.myLable3.TabIndex = 37;
            this.myLable3.Text = "Q 值";
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable2.ForeColor = System.Drawing.Color.Silver;
            this.myLable2.Location = new System.Drawing.Point(3, 20);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(31, 13);
            this.myLable2.TabIndex = 36;
            this.myLable2.Text = "频率";
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 8F);
            this.myLable1.ForeColor = System.Drawing.Color.Silver;
            this.myLable1.Location = new System.Drawing.Point(3, 4);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(31, 13);
            this.myLable1.TabIndex = 35;
            this.myLable1.Text = "标号";
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // tmHlp
            // 
            this.tmHlp.Channel = null;
            this.tmHlp.EqIndex = 0;
            this.tmHlp.HlpfType = "0";
            this.tmHlp.Interval = 150D;
            this.tmHlp.SynchronizingObject = this;
            this.tmHlp.Tag = null;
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
            // Frm002
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(1020, 342);
            this.Controls.Add(this.pnl_Link);
            this.Controls.Add(this.myPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm002";
            this.Text = "Frm002";
            this.pnl_Link.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.pnl_Fc.ResumeLayout(false);
            this.pnl_Eqc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eqc_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_0)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.ResumeLayout(false);

        }

        private WinCtls.MyPanel myPanel2;
        private WinCtls.MyPanel pnl_Link;
        private WinCtls.EqualizerList Eq;
        private System.Windows.Forms.Panel pnl_Eqc;
        private EqControl eqc_4;
        private EqControl eqc_3;
        private EqControl eqc_2;
        private EqControl eqc_1;
        private EqControl eqc_0;
        private System.Windows.Forms.Panel panel2;
        private WinCtls.MyLable myLable5;
        private WinCtls.MyLable myLable4;
        private WinCtls.MyLable myLable3;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyLable myLable1;
        private WinCtls.MyTimer tmHlp;
        private WinCtls.MyTimer tm_Send;
        private System.Windows.Forms.Panel pnl_Fc;
        private WinCtls.MyLable myLable6;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLable myLable8;
        private WinCtls.MyLable myLable12;
        private WinCtls.MyLable myLable11;
        private WinCtls.MyLable myLable10;
        private WinCtls.MyLable myLable9;
    }
}
