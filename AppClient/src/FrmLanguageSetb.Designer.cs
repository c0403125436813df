namespace AppClient
{
    partial class FrmLanguageSetb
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
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLanguageSetb));
            this.pnl = new WinCtls.MyPanel();
            this.datagrid = new WinCtls.MyDataGrid();
            this.myPanel6 = new WinCtls.MyPanel();
            this.Select_AllRow = new WinCtls.MyCheckBox();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.btn_Save = new WinCtls.MyBaseButton();
            this.btn_Del = new WinCtls.MyBaseButton();
            this.btn_Add = new WinCtls.MyBaseButton();
            this.myPanel2 = new WinCtls.MyPanel();
            this.SelectBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.frm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).BeginInit();
            this.myPanel6.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl.Controls.Add(this.datagrid);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(8, 25);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(2);
            this.pnl.Size = new System.Drawing.Size(848, 544);
            this.pnl.TabIndex = 11;
            // 
            // datagrid
            // 
            this.datagrid.AllowUserToAddRows = false;
            this.datagrid.AllowUserToDeleteRows = false;
            this.datagrid.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.datagrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.datagrid.BackgroundColor = System.Drawing.Color.White;
            this.datagrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.datagrid.ColumnHeadersHeight = 24;
            this.datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.datagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectBox,
            this.frm,
            this.cname,
            this.ctext});
            this.datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagrid.Location = new System.Drawing.Point(3, 3);
            this.datagrid.MultiSelect = false;
            this.datagrid.Name = "datagrid";
            this.datagrid.RowHeadersVisible = false;
            this.datagrid.RowTemplate.Height = 23;
            this.datagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrid.Size = new System.Drawing.Size(841, 537);
            this.datagrid.TabIndex = 14;
            // 
            // myPanel6
            // 
            this.myPanel6.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel6.Controls.Add(this.Select_AllRow);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel6.Location = new System.Drawing.Point(8, 569);
            this.myPanel6.MouseWheelScroll = true;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel6.Size = new System.Drawing.Size(848, 38);
            this.myPanel6.TabIndex = 15;
            // 
            // Select_AllRow
            // 
            this.Select_AllRow.AutoSize = true;
            this.Select_AllRow.BackColor = System.Drawing.Color.Transparent;
            this.Select_AllRow.Location = new System.Drawing.Point(19, 11);
            this.Select_AllRow.Name = "Select_AllRow";
            this.Select_AllRow.Size = new System.Drawing.Size(48, 16);
            this.Select_AllRow.TabIndex = 0;
            this.Select_AllRow.Text = "全选";
            this.Select_AllRow.UseVisualStyleBackColor = false;
            this.Select_AllRow.CheckedChanged += new System.EventHandler(this.Select_AllRow_CheckedChanged);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(9, 97);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new System.Drawing.Size(139, 23);
            this.btn_Close.TabIndex = 8;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(9, 68);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Save.ShowNice = true;
            this.btn_Save.Size = new System.Drawing.Size(139, 23);
            this.btn_Save.TabIndex = 6;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.Location = new System.Drawing.Point(9, 37);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Del.ShowNice = true;
            this.btn_Del.Size = new System.Drawing.Size(139, 23);
            this.btn_Del.TabIndex = 9;
            this.btn_Del.Text = "删除";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(9, 6);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Add.ShowNice = true;
            this.btn_Add.Size = new System.Drawing.Size(139, 23);
            this.btn_Add.TabIndex = 10;
            this.btn_Add.Text = "添加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel2.Controls.Add(this.btn_Add);
            this.myPanel2.Controls.Add(this.btn_Del);
            this.myPanel2.Controls.Add(this.btn_Save);
            this.myPanel2.Controls.Add(this.btn_Close);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel2.Location = new System.Drawing.Point(856, 25);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.myPanel2.Size = new System.Drawing.Size(155, 582);
            this.myPanel2.TabIndex = 13;
            // 
            // SelectBox
            // 
            this.SelectBox.DataPropertyName = "SelectBox";
            this.SelectBox.FalseValue = "F";
            this.SelectBox.Frozen = true;
            this.SelectBox.HeaderText = "选择";
            this.SelectBox.Name = "SelectBox";
            this.SelectBox.TrueValue = "T";
            this.SelectBox.Width = 40;
            // 
            // frm
            // 
            this.frm.DataPropertyName = "frm";
            this.frm.Frozen = true;
            this.frm.HeaderText = "类名";
            this.frm.Name = "frm";
            // 
            // cname
            // 
            this.cname.DataPropertyName = "cname";
            this.cname.Frozen = true;
            this.cname.HeaderText = "序号";
            this.cname.Name = "cname";
            this.cname.Width = 60;
            // 
            // ctext
            // 
            this.ctext.DataPropertyName = "ctext";
            this.ctext.HeaderText = "文本";
            this.ctext.Name = "ctext";
            this.ctext.Width = 620;
            // 
            // FrmLanguageSetb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.BorderWidth = 8;
            this.CanResize = false;
            this.CaptionHeight = 25;
            this.ClientSize = new System.Drawing.Size(1019, 615);
            this.ControlBoxOffset = new System.Drawing.Point(8, 0);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.myPanel6);
            this.Controls.Add(this.myPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLanguageSetb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示框语言设置";
            this.Load += new System.EventHandler(this.FrmLanguageSetb_Load);
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).EndInit();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private WinCtls.MyPanel pnl;
        private WinCtls.MyDataGrid datagrid;
        private WinCtls.MyPanel myPanel6;
        private WinCtls.MyCheckBox Select_AllRow;
        private WinCtls.MyBaseButton btn_Close;
        private WinCtls.MyBaseButton btn_Save;
        private WinCtls.MyBaseButton btn_Del;
        private WinCtls.MyBaseButton btn_Add;
        private WinCtls.MyPanel myPanel2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn frm;
        private System.Windows.Forms.DataGridViewTextBoxColumn cname;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctext;
    }
}
