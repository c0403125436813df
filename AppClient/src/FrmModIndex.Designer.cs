namespace AppClient
{
    partial class FrmModIndex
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModIndex));
            this.pnl = new WinCtls.MyPanel();
            this.datagrid = new WinCtls.MyDataGrid();
            this.SelectBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.proid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mdindex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.module = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel6 = new WinCtls.MyPanel();
            this.Select_AllRow = new WinCtls.MyCheckBox();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.btn_Save = new WinCtls.MyBaseButton();
            this.btn_Del = new WinCtls.MyBaseButton();
            this.btn_Add = new WinCtls.MyBaseButton();
            this.myPanel2 = new WinCtls.MyPanel();
            this.btn_Xml = new WinCtls.MyBaseButton();
            this.txt_Id = new System.Windows.Forms.TextBox();
            this.myLable1 = new WinCtls.MyLable();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).BeginInit();
            this.myPanel6.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.DoubleBorder;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.datagrid);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(8, 25);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(2);
            this.pnl.Size = new System.Drawing.Size(865, 544);
            this.pnl.TabIndex = 11;
            // 
            // datagrid
            // 
            this.datagrid.AllowUserToAddRows = false;
            this.datagrid.AllowUserToDeleteRows = false;
            this.datagrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.datagrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrid.BackgroundColor = System.Drawing.Color.White;
            this.datagrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.datagrid.ColumnHeadersHeight = 24;
            this.datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.datagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectBox,
            this.proid,
            this.mdindex,
            this.module,
            this.channel,
            this.xh});
            this.datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagrid.Location = new System.Drawing.Point(3, 3);
            this.datagrid.MultiSelect = false;
            this.datagrid.Name = "datagrid";
            this.datagrid.RowHeadersVisible = false;
            this.datagrid.RowTemplate.Height = 23;
            this.datagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrid.Size = new System.Drawing.Size(858, 537);
            this.datagrid.TabIndex = 14;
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
            // proid
            // 
            this.proid.DataPropertyName = "proid";
            this.proid.Frozen = true;
            this.proid.HeaderText = "产品Id";
            this.proid.Name = "proid";
            this.proid.ReadOnly = true;
            this.proid.Width = 150;
            // 
            // mdindex
            // 
            this.mdindex.DataPropertyName = "mdindex";
            this.mdindex.Frozen = true;
            this.mdindex.HeaderText = "模块地址";
            this.mdindex.Name = "mdindex";
            this.mdindex.Width = 150;
            // 
            // module
            // 
            this.module.DataPropertyName = "module";
            this.module.HeaderText = "模块名称";
            this.module.Name = "module";
            this.module.ReadOnly = true;
            this.module.Width = 200;
            // 
            // channel
            // 
            this.channel.DataPropertyName = "channel";
            this.channel.HeaderText = "通道名称";
            this.channel.Name = "channel";
            this.channel.ReadOnly = true;
            this.channel.Width = 150;
            // 
            // xh
            // 
            this.xh.DataPropertyName = "xh";
            this.xh.HeaderText = "Eq序号";
            this.xh.Name = "xh";
            this.xh.ReadOnly = true;
            // 
            // myPanel6
            // 
            this.myPanel6.Border3DStyle = WinCtls.MyPanel.BorderMode.DoubleBorder;
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel6.Controls.Add(this.Select_AllRow);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel6.Location = new System.Drawing.Point(8, 569);
            this.myPanel6.MouseWheelScroll = true;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel6.Size = new System.Drawing.Size(865, 38);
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
            this.btn_Close.Location = new System.Drawing.Point(7, 160);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new System.Drawing.Size(122, 23);
            this.btn_Close.TabIndex = 8;
            this.btn_Close.Text = "关闭";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(7, 131);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Save.ShowNice = true;
            this.btn_Save.Size = new System.Drawing.Size(122, 23);
            this.btn_Save.TabIndex = 6;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.Location = new System.Drawing.Point(7, 100);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Del.ShowNice = true;
            this.btn_Del.Size = new System.Drawing.Size(122, 23);
            this.btn_Del.TabIndex = 9;
            this.btn_Del.Text = "删除";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(7, 69);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Add.ShowNice = true;
            this.btn_Add.Size = new System.Drawing.Size(122, 23);
            this.btn_Add.TabIndex = 10;
            this.btn_Add.Text = "导入Excel";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.DoubleBorder;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.Controls.Add(this.txt_Id);
            this.myPanel2.Controls.Add(this.myLable1);
            this.myPanel2.Controls.Add(this.btn_Xml);
            this.myPanel2.Controls.Add(this.btn_Add);
            this.myPanel2.Controls.Add(this.btn_Del);
            this.myPanel2.Controls.Add(this.btn_Save);
            this.myPanel2.Controls.Add(this.btn_Close);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel2.Location = new System.Drawing.Point(873, 25);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(2);
            this.myPanel2.Size = new System.Drawing.Size(138, 582);
            this.myPanel2.TabIndex = 13;
            // 
            // btn_Xml
            // 
            this.btn_Xml.Location = new System.Drawing.Point(7, 189);
            this.btn_Xml.Name = "btn_Xml";
            this.btn_Xml.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Xml.ShowNice = true;
            this.btn_Xml.Size = new System.Drawing.Size(122, 23);
            this.btn_Xml.TabIndex = 11;
            this.btn_Xml.Text = "生成XML";
            this.btn_Xml.UseVisualStyleBackColor = true;
            this.btn_Xml.Click += new System.EventHandler(this.btn_Xml_Click);
            // 
            // txt_Id
            // 
            this.txt_Id.Location = new System.Drawing.Point(8, 28);
            this.txt_Id.Name = "txt_Id";
            this.txt_Id.Size = new System.Drawing.Size(121, 21);
            this.txt_Id.TabIndex = 13;
            this.txt_Id.TextChanged += new System.EventHandler(this.txt_Id_TextChanged);
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Location = new System.Drawing.Point(6, 9);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(77, 12);
            this.myLable1.TabIndex = 12;
            this.myLable1.Text = "产品Id过滤：";
            this.myLable1.TextStyle = WinCtls.TextStyle.Bold;
            // 
            // FrmModIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.Name = "FrmModIndex";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "模块地址维护";
            this.Load += new System.EventHandler(this.FrmModIndex_Load);
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).EndInit();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.DataGridViewTextBoxColumn proid;
        private System.Windows.Forms.DataGridViewTextBoxColumn mdindex;
        private System.Windows.Forms.DataGridViewTextBoxColumn module;
        private System.Windows.Forms.DataGridViewTextBoxColumn channel;
        private System.Windows.Forms.DataGridViewTextBoxColumn xh;
        private WinCtls.MyBaseButton btn_Xml;
        private WinCtls.MyLable myLable1;
        private System.Windows.Forms.TextBox txt_Id;
    }
}
