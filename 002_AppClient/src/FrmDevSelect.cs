/*
 * Shows a small dialog that loads shared settings and embedded tables into AppCommon and CSysMess,
 * then lists the device models in a drop-down menu under btn_Dc. On load, InitiSys runs first,
 * because the menu rows come from AppCommon.DeviceDt and the captions from AppCommon.GetText. The
 * chosen model's proid is carried in btn_Dc.Tag. OK parses it into ProId and closes with
 * DialogResult.OK, while Close returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using DevOpt;
using WinCtls;

namespace AppClient
{
    public class FrmDevSelect : BaseForm
    {
        private MyLable myLable20;
        private MyBaseButton btn_Close;
        private MyBaseButton btn_OK;
        private MyBaseButton btn_Dc;
        private MyContextMenuStrip pMenu;

        /// <summary>
        /// Set only by btn_OK_Click from btn_Dc.Tag, so the caller should read it only after
        /// DialogResult.OK.
        /// </summary>
        public ushort ProId { get; set; }        

        private System.ComponentModel.IContainer components = null;
        public FrmDevSelect()
        {
            InitializeComponent();
        }

        private void FrmDevSelect_Load(object sender, EventArgs e)
        {
            // Must run before the loop, which reads AppCommon.DeviceDt, and before the captions
            // below are fetched.
            InitiSys();
            
            // The menu starts 5 pixels tall and grows by each item's height; for example, three
            // 26-pixel items give 5 + 78 = 83.
            pMenu.Height = 5;
            foreach (DataRow r in AppCommon.DeviceDt.Rows)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.AutoSize = false;
                // Preselects the first row, so the button shows a model and carries a Tag even if
                // the menu is never opened.
                if (btn_Dc.Text == "")
                {
                    btn_Dc.Text = r["devname"].ToString();
                    btn_Dc.Tag = r["proid"].ToString();
                }
                // The item name holds the proid so item_Click can copy it into btn_Dc.Tag.
                item.Name = r["proid"].ToString();
                item.Text = r["devname"].ToString();
                item.Size = new Size(btn_Dc.Width, 26);
                item.Click += new EventHandler(item_Click);
                pMenu.Items.Add(item);
                pMenu.Height += item.Height;
                pMenu.Width = item.Width + 1;

            }
            myLable20.Text = AppCommon.GetText("C0134");
            this.Text = AppCommon.GetText("C0133");
            btn_OK.Text = AppCommon.GetText("C0058");
            btn_Close.Text = AppCommon.GetText("C0061");
        }

        private void InitiSys()
        {
            try
            {
                AppCommon.InitiSystemSet();
                string cmac = WinCtls.ComputerMess.GetMacAddress();
                // The stored MAC differs on first run or on another machine. Only then is the
                // language chosen from the installed UI culture ("zh-CN" gives "L001", anything
                // else "L003") and saved with the new MAC.
                if (CSysMess.SystemSet.Mac != cmac)
                {
                    string cPcLan = System.Globalization.CultureInfo.InstalledUICulture.Name;
                    CSysMess.SystemSet.SysLang = cPcLan == "zh-CN" ? "L001" : "L003";
                    CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    CSysMess.SystemSet.Mac = cmac;
                    CCommon.SaveSystemSet();
                }

                CSysMess.IsAdmin = false;
                CSysMess.Ver = "v 5.1.7";
                CSysMess.VerDate = "2024-12-18";

                byte[] ab = System.Text.Encoding.UTF8.GetBytes(Properties.Resources.devs);
                MemoryStream ms = new MemoryStream(ab);
                DataSet custDs = new DataSet();
                custDs.ReadXml(ms);
                AppCommon.DeviceDt = custDs.Tables[0];

                ab = System.Text.Encoding.UTF8.GetBytes(Properties.Resources.lan);
                ms = new MemoryStream(ab);
                custDs = new DataSet();
                custDs.ReadXml(ms);
                // Adds an empty SelectBox column before filtering, and ToTable keeps it in TextDt.
                custDs.Tables[0].Columns.Add("SelectBox");
                DataView dv = new DataView(custDs.Tables[0]);
                // Keeps only the rows whose langid matches the current language, so TextDt holds
                // texts for one language.
                dv.RowFilter = "langid='" + CSysMess.SysLang + "'";
                CSysMess.TextDt = dv.ToTable();


                ab = System.Text.Encoding.UTF8.GetBytes(Properties.Resources.spkset);
                ms = new MemoryStream(ab);
                custDs = new DataSet();
                custDs.ReadXml(ms);
                AppCommon.SpkSetDt = custDs.Tables[0];

                ms.Dispose();

                ControlMess.AppColor = Color.Black;

            }
            catch (Exception ex)
            {
                // Any load failure is logged and shown in a message box, and then
                // FrmDevSelect_Load carries on building the menu.
                WriteLog.WriteError("InitiSys异常", ex);
                MessageBox.Show(ex.ToString());

            }
        }

        private void btn_Dc_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button, aligned with its left edge.
            pMenu.Show(btn_Dc, 0, btn_Dc.Height+1);
        }

        void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem t = sender as ToolStripMenuItem;
            btn_Dc.Text = t.Text;
            btn_Dc.Tag = t.Name;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Tag stays null only when the device table had no rows, so OK then does nothing.
            if (btn_Dc.Tag == null) return;
            this.ProId = ushort.Parse(btn_Dc.Tag.ToString());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (pMenu != null))
            {
                pMenu.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.myLable20 = new WinCtls.MyLable();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.btn_OK = new WinCtls.MyBaseButton();
            this.btn_Dc = new WinCtls.MyBaseButton();
            this.pMenu = new WinCtls.MyContextMenuStrip();
            this.SuspendLayout();
            // 
            // myLable20
            // 
            this.myLable20.AutoSize = true;
            this.myLable20.Font = new System.Drawing.Font("Calibri", 9F);
            this.myLable20.ForeColor = System.Drawing.Color.DarkGray;
            this.myLable20.Location = new System.Drawing.Point(56, 26);
            this.myLable20.Name = "myLable20";
            this.myLable20.Size = new System.Drawing.Size(79, 14);
            this.myLable20.TabIndex = 44;
            this.myLable20.Text = "请选择机器：";
            this.myLable20.TextStyle = WinCtls.TextStyle.NORMAL;
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Close.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Close.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_Close.Location = new System.Drawing.Point(176, 103);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Par = null;
            this.btn_Close.Radius = 2;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new System.Drawing.Size(78, 23);
            this.btn_Close.TabIndex = 46;
            this.btn_Close.TagEx = null;
            this.btn_Close.Text = "关闭";
            this.btn_Close.TriColor = System.Drawing.Color.White;
            this.btn_Close.TriRight = 4F;
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_OK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_OK.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_OK.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_OK.Location = new System.Drawing.Point(59, 103);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Par = null;
            this.btn_OK.Radius = 2;
            this.btn_OK.ShowNice = true;
            this.btn_OK.Size = new System.Drawing.Size(78, 23);
            this.btn_OK.TabIndex = 45;
            this.btn_OK.TagEx = null;
            this.btn_OK.Text = "确定";
            this.btn_OK.TriColor = System.Drawing.Color.White;
            this.btn_OK.TriRight = 4F;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Dc
            // 
            this.btn_Dc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Dc.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_Dc.DisEnableBaseColor = System.Drawing.Color.SlateGray;
            this.btn_Dc.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_Dc.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(87)))), ((int)(((byte)(93)))));
            this.btn_Dc.Location = new System.Drawing.Point(59, 56);
            this.btn_Dc.Name = "btn_Dc";
            this.btn_Dc.Par = null;
            this.btn_Dc.Radius = 1;
            this.btn_Dc.ShowDown = true;
            this.btn_Dc.ShowNice = true;
            this.btn_Dc.Size = new System.Drawing.Size(195, 24);
            this.btn_Dc.TabIndex = 70;
            this.btn_Dc.TagEx = null;
            this.btn_Dc.TriColor = System.Drawing.Color.Silver;
            this.btn_Dc.TriRight = 4F;
            this.btn_Dc.UseVisualStyleBackColor = false;
            this.btn_Dc.Click += new System.EventHandler(this.btn_Dc_Click);
            // 
            // pMenu
            // 
            this.pMenu.Arrow = System.Drawing.Color.Black;
            this.pMenu.AutoSize = false;
            this.pMenu.Back = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(56)))), ((int)(((byte)(99)))));
            this.pMenu.BackRadius = 4;
            this.pMenu.Base = System.Drawing.Color.LightGray;
            this.pMenu.DropDownImageSeparator = System.Drawing.Color.DimGray;
            this.pMenu.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.pMenu.Fore = System.Drawing.Color.LightGray;
            this.pMenu.HoverFore = System.Drawing.Color.White;
            this.pMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.pMenu.ItemAnamorphosis = false;
            this.pMenu.ItemBorder = System.Drawing.Color.Gray;
            this.pMenu.ItemBorderShow = true;
            this.pMenu.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(114)))), ((int)(((byte)(30)))));
            this.pMenu.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(114)))), ((int)(((byte)(30)))));
            this.pMenu.ItemRadius = 4;
            this.pMenu.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.pMenu.Name = "pMenu";
            this.pMenu.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu.Size = new System.Drawing.Size(181, 26);
            this.pMenu.TitleAnamorphosis = true;
            this.pMenu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.pMenu.TitleRadius = 4;
            this.pMenu.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // FrmDevSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.ClientSize = new System.Drawing.Size(312, 152);
            this.Controls.Add(this.btn_Dc);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.myLable20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDevSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.FrmDevSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
