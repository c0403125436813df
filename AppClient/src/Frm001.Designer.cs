namespace AppClient
{
    partial class Frm001
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent( )
        {
            this.Menu_Fc = new WinCtls.MyContextMenuStrip( );
            this.ts_0 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_1 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_1_7 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_1_4 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_1_6 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_1_2 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_1_3 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_1_1 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_2 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_2_7 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_2_4 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_2_6 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_2_2 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_2_3 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_0_2_1 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_1_1 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_1_1_7 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_1_1_4 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_1_1_1 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_1_2 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_1_2_7 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_1_2_4 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_1_2_1 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_2_3 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_2_3_7 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_2_3_4 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_2_3_1 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_3_8 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_3_8_3 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_3_8_1 = new System.Windows.Forms.ToolStripMenuItem( );
            this.ts_3_8_2 = new System.Windows.Forms.ToolStripMenuItem( );
            this.pnl_Hl = new System.Windows.Forms.Panel( );
            this.pnl_Left = new System.Windows.Forms.Panel( );
            this.pnl_Ch = new System.Windows.Forms.Panel( );
            this.pnl_Eq = new System.Windows.Forms.Panel( );
            this.chCtr1 = new ChCtr( );
            this.chCtr2 = new ChCtr( );
            this.panel1 = new System.Windows.Forms.Panel( );
            this.Menu_Fc.SuspendLayout( );
            this.pnl_Ch.SuspendLayout( );
            ( ( System.ComponentModel.ISupportInitialize )( this.chCtr1 ) ).BeginInit( );
            ( ( System.ComponentModel.ISupportInitialize )( this.chCtr2 ) ).BeginInit( );
            this.SuspendLayout( );
            // 
            // Menu_Fc
            // 
            this.Menu_Fc.Arrow = System.Drawing.Color.Black;
            this.Menu_Fc.Back = System.Drawing.Color.FromArgb( 38 , 38 , 38 );
            this.Menu_Fc.BackRadius = 4;
            this.Menu_Fc.Base = System.Drawing.Color.LightGray;
            this.Menu_Fc.DropDownImageSeparator = System.Drawing.Color.DimGray;
            this.Menu_Fc.Font = new System.Drawing.Font( "微软雅黑" , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.Menu_Fc.Fore = System.Drawing.Color.LightGray;
            this.Menu_Fc.HoverFore = System.Drawing.Color.White;
            this.Menu_Fc.ItemAnamorphosis = false;
            this.Menu_Fc.ItemBorder = System.Drawing.Color.FromArgb( 64 , 64 , 64 );
            this.Menu_Fc.ItemBorderShow = true;
            this.Menu_Fc.ItemHover = System.Drawing.Color.FromArgb( 171 , 114 , 30 );
            this.Menu_Fc.ItemPressed = System.Drawing.Color.FromArgb( 171 , 114 , 30 );
            this.Menu_Fc.ItemRadius = 4;
            this.Menu_Fc.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Fc.Items.AddRange( new System.Windows.Forms.ToolStripItem[ ] {
            this.ts_0,
            this.ts_0_1,
            this.ts_0_2,
            this.ts_1_1,
            this.ts_1_2,
            this.ts_2_3,
            this.ts_3_8} );
            this.Menu_Fc.ItemSplitter = System.Drawing.Color.Black;
            this.Menu_Fc.Name = "Menu";
            this.Menu_Fc.RadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Fc.Size = new System.Drawing.Size( 101 , 158 );
            this.Menu_Fc.TitleAnamorphosis = true;
            this.Menu_Fc.TitleColor = System.Drawing.Color.FromArgb( 20 , 20 , 20 );
            this.Menu_Fc.TitleRadius = 4;
            this.Menu_Fc.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_0
            // 
            this.ts_0.Name = "ts_0";
            this.ts_0.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_0.Text = "OFF";
            this.ts_0.Click += new System.EventHandler( this.ts_0_Click );
            // 
            // ts_0_1
            // 
            this.ts_0_1.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[ ] {
            this.ts_0_1_7,
            this.ts_0_1_4,
            this.ts_0_1_6,
            this.ts_0_1_2,
            this.ts_0_1_3,
            this.ts_0_1_1} );
            this.ts_0_1.Name = "ts_0_1";
            this.ts_0_1.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_0_1.Text = "前左";
            // 
            // ts_0_1_7
            // 
            this.ts_0_1_7.Name = "ts_0_1_7";
            this.ts_0_1_7.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_1_7.Tag = "5";
            this.ts_0_1_7.Text = "全频";
            // 
            // ts_0_1_4
            // 
            this.ts_0_1_4.Name = "ts_0_1_4";
            this.ts_0_1_4.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_1_4.Tag = "3";
            this.ts_0_1_4.Text = "高频";
            // 
            // ts_0_1_6
            // 
            this.ts_0_1_6.Name = "ts_0_1_6";
            this.ts_0_1_6.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_1_6.Tag = "4";
            this.ts_0_1_6.Text = "中高频";
            // 
            // ts_0_1_2
            // 
            this.ts_0_1_2.Name = "ts_0_1_2";
            this.ts_0_1_2.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_1_2.Tag = "1";
            this.ts_0_1_2.Text = "中频";
            // 
            // ts_0_1_3
            // 
            this.ts_0_1_3.Name = "ts_0_1_3";
            this.ts_0_1_3.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_1_3.Tag = "2";
            this.ts_0_1_3.Text = "中低频";
            // 
            // ts_0_1_1
            // 
            this.ts_0_1_1.Name = "ts_0_1_1";
            this.ts_0_1_1.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_1_1.Tag = "0";
            this.ts_0_1_1.Text = "低频";
            // 
            // ts_0_2
            // 
            this.ts_0_2.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[ ] {
            this.ts_0_2_7,
            this.ts_0_2_4,
            this.ts_0_2_6,
            this.ts_0_2_2,
            this.ts_0_2_3,
            this.ts_0_2_1} );
            this.ts_0_2.Name = "ts_0_2";
            this.ts_0_2.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_0_2.Text = "前右";
            // 
            // ts_0_2_7
            // 
            this.ts_0_2_7.Name = "ts_0_2_7";
            this.ts_0_2_7.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_2_7.Tag = "5";
            this.ts_0_2_7.Text = "全频";
            // 
            // ts_0_2_4
            // 
            this.ts_0_2_4.Name = "ts_0_2_4";
            this.ts_0_2_4.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_2_4.Tag = "3";
            this.ts_0_2_4.Text = "高频";
            // 
            // ts_0_2_6
            // 
            this.ts_0_2_6.Name = "ts_0_2_6";
            this.ts_0_2_6.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_2_6.Tag = "4";
            this.ts_0_2_6.Text = "中高频";
            // 
            // ts_0_2_2
            // 
            this.ts_0_2_2.Name = "ts_0_2_2";
            this.ts_0_2_2.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_2_2.Tag = "1";
            this.ts_0_2_2.Text = "中频";
            // 
            // ts_0_2_3
            // 
            this.ts_0_2_3.Name = "ts_0_2_3";
            this.ts_0_2_3.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_2_3.Tag = "2";
            this.ts_0_2_3.Text = "中低频";
            // 
            // ts_0_2_1
            // 
            this.ts_0_2_1.Name = "ts_0_2_1";
            this.ts_0_2_1.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_0_2_1.Tag = "0";
            this.ts_0_2_1.Text = "低频";
            // 
            // ts_1_1
            // 
            this.ts_1_1.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[ ] {
            this.ts_1_1_7,
            this.ts_1_1_4,
            this.ts_1_1_1} );
            this.ts_1_1.Name = "ts_1_1";
            this.ts_1_1.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_1_1.Text = "后左";
            // 
            // ts_1_1_7
            // 
            this.ts_1_1_7.Name = "ts_1_1_7";
            this.ts_1_1_7.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_1_1_7.Tag = "5";
            this.ts_1_1_7.Text = "全频";
            // 
            // ts_1_1_4
            // 
            this.ts_1_1_4.Name = "ts_1_1_4";
            this.ts_1_1_4.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_1_1_4.Tag = "3";
            this.ts_1_1_4.Text = "高频";
            // 
            // ts_1_1_1
            // 
            this.ts_1_1_1.Name = "ts_1_1_1";
            this.ts_1_1_1.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_1_1_1.Tag = "0";
            this.ts_1_1_1.Text = "低频";
            // 
            // ts_1_2
            // 
            this.ts_1_2.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[ ] {
            this.ts_1_2_7,
            this.ts_1_2_4,
            this.ts_1_2_1} );
            this.ts_1_2.Name = "ts_1_2";
            this.ts_1_2.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_1_2.Text = "后右";
            // 
            // ts_1_2_7
            // 
            this.ts_1_2_7.Name = "ts_1_2_7";
            this.ts_1_2_7.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_1_2_7.Tag = "5";
            this.ts_1_2_7.Text = "全频";
            // 
            // ts_1_2_4
            // 
            this.ts_1_2_4.Name = "ts_1_2_4";
            this.ts_1_2_4.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_1_2_4.Tag = "3";
            this.ts_1_2_4.Text = "高频";
            // 
            // ts_1_2_1
            // 
            this.ts_1_2_1.Name = "ts_1_2_1";
            this.ts_1_2_1.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_1_2_1.Tag = "0";
            this.ts_1_2_1.Text = "低频";
            // 
            // ts_2_3
            // 
            this.ts_2_3.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[ ] {
            this.ts_2_3_7,
            this.ts_2_3_4,
            this.ts_2_3_1} );
            this.ts_2_3.Name = "ts_2_3";
            this.ts_2_3.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_2_3.Text = "中置";
            // 
            // ts_2_3_7
            // 
            this.ts_2_3_7.Name = "ts_2_3_7";
            this.ts_2_3_7.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_2_3_7.Tag = "5";
            this.ts_2_3_7.Text = "全频";
            // 
            // ts_2_3_4
            // 
            this.ts_2_3_4.Name = "ts_2_3_4";
            this.ts_2_3_4.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_2_3_4.Tag = "3";
            this.ts_2_3_4.Text = "高频";
            // 
            // ts_2_3_1
            // 
            this.ts_2_3_1.Name = "ts_2_3_1";
            this.ts_2_3_1.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_2_3_1.Tag = "0";
            this.ts_2_3_1.Text = "低频";
            // 
            // ts_3_8
            // 
            this.ts_3_8.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[ ] {
            this.ts_3_8_3,
            this.ts_3_8_1,
            this.ts_3_8_2} );
            this.ts_3_8.Name = "ts_3_8";
            this.ts_3_8.Size = new System.Drawing.Size( 100 , 22 );
            this.ts_3_8.Text = "超低";
            // 
            // ts_3_8_3
            // 
            this.ts_3_8_3.Name = "ts_3_8_3";
            this.ts_3_8_3.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_3_8_3.Tag = "2";
            this.ts_3_8_3.Text = "超低";
            // 
            // ts_3_8_1
            // 
            this.ts_3_8_1.Name = "ts_3_8_1";
            this.ts_3_8_1.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_3_8_1.Tag = "0";
            this.ts_3_8_1.Text = "左超低";
            // 
            // ts_3_8_2
            // 
            this.ts_3_8_2.Name = "ts_3_8_2";
            this.ts_3_8_2.Size = new System.Drawing.Size( 112 , 22 );
            this.ts_3_8_2.Tag = "1";
            this.ts_3_8_2.Text = "右超低";
            // 
            // pnl_Hl
            // 
            this.pnl_Hl.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Hl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Hl.Location = new System.Drawing.Point( 217 , 456 );
            this.pnl_Hl.Name = "pnl_Hl";
            this.pnl_Hl.Size = new System.Drawing.Size( 1061 , 178 );
            this.pnl_Hl.TabIndex = 93;
            // 
            // pnl_Left
            // 
            this.pnl_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Left.Location = new System.Drawing.Point( 0 , 55 );
            this.pnl_Left.Name = "pnl_Left";
            this.pnl_Left.Padding = new System.Windows.Forms.Padding( 0 , 1 , 0 , 0 );
            this.pnl_Left.Size = new System.Drawing.Size( 217 , 579 );
            this.pnl_Left.TabIndex = 1;
            // 
            // pnl_Ch
            // 
            this.pnl_Ch.BackColor = System.Drawing.Color.FromArgb( 39 , 39 , 39 );
            this.pnl_Ch.Controls.Add( this.panel1 );
            this.pnl_Ch.Controls.Add( this.chCtr2 );
            this.pnl_Ch.Controls.Add( this.chCtr1 );
            this.pnl_Ch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Ch.Location = new System.Drawing.Point( 0 , 0 );
            this.pnl_Ch.Name = "pnl_Ch";
            this.pnl_Ch.Size = new System.Drawing.Size( 1278 , 55 );
            this.pnl_Ch.TabIndex = 0;
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Eq.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Eq.Location = new System.Drawing.Point( 217 , 55 );
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Padding = new System.Windows.Forms.Padding( 0 , 1 , 0 , 0 );
            this.pnl_Eq.Size = new System.Drawing.Size( 1061 , 401 );
            this.pnl_Eq.TabIndex = 2;
            // 
            // chCtr1
            // 
            this.chCtr1.Actived = false;
            this.chCtr1.ChText = "CH 1";
            this.chCtr1.Linked = false;
            this.chCtr1.Location = new System.Drawing.Point( 12 , 4 );
            this.chCtr1.Name = "chCtr1";
            this.chCtr1.OutText = "前左中低频";
            this.chCtr1.Size = new System.Drawing.Size( 177 , 45 );
            this.chCtr1.TabIndex = 0;
            this.chCtr1.TabStop = false;
            this.chCtr1.TriRight = 4F;
            // 
            // chCtr2
            // 
            this.chCtr2.Actived = false;
            this.chCtr2.ChText = "CH 1";
            this.chCtr2.Linked = false;
            this.chCtr2.Location = new System.Drawing.Point( 195 , 4 );
            this.chCtr2.Name = "chCtr2";
            this.chCtr2.OutText = "前左中低频";
            this.chCtr2.Size = new System.Drawing.Size( 177 , 45 );
            this.chCtr2.TabIndex = 1;
            this.chCtr2.TabStop = false;
            this.chCtr2.TriRight = 4F;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb( 39 , 39 , 39 );
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point( 0 , 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 1278 , 55 );
            this.panel1.TabIndex = 2;
            // 
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size( 1278 , 634 );
            this.Controls.Add( this.pnl_Hl );
            this.Controls.Add( this.pnl_Eq );
            this.Controls.Add( this.pnl_Left );
            this.Controls.Add( this.pnl_Ch );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.Resize += new System.EventHandler( this.Frm001_Resize );
            this.Menu_Fc.ResumeLayout( false );
            this.pnl_Ch.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.chCtr1 ) ).EndInit( );
            ( ( System.ComponentModel.ISupportInitialize )( this.chCtr2 ) ).EndInit( );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Panel pnl_Ch;
        private System.Windows.Forms.Panel pnl_Left;
        private WinCtls.MyContextMenuStrip Menu_Fc;
        private System.Windows.Forms.ToolStripMenuItem ts_0;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_7;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_4;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_6;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_2;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_3;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_7;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_4;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_6;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_2;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_3;
        private System.Windows.Forms.ToolStripMenuItem ts_0_2_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_7;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_4;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_7;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_4;
        private System.Windows.Forms.ToolStripMenuItem ts_1_2_1;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3_7;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3_4;
        private System.Windows.Forms.ToolStripMenuItem ts_2_3_1;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8_3;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8_1;
        private System.Windows.Forms.ToolStripMenuItem ts_3_8_2;
        private System.Windows.Forms.Panel pnl_Hl;
        private System.Windows.Forms.Panel pnl_Eq;
        private System.Windows.Forms.Panel panel1;
        private ChCtr chCtr2;
        private ChCtr chCtr1;
    }
}
