using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using AppClient;

namespace AppClient
{
    /// <summary>
    /// Routing grid with one MixControl per output, each showing which inputs feed it. The input
    /// count and window size depend on the device model.
    /// </summary>
    public class Frm006 : BaseForm
    {
        public Frm006()
        {
            InitializeComponent();
            foreach (Control a in pnl_Mix.Controls)
            {
                if (a is MixControl == false) continue;
                MixControl b = a as MixControl;
                b.ItemClick += new EventHandler(mix_ItemClick);
            }
        }
        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }

        private void Frm006_Load(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            ushort proid = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());
            // Defaults to 4 inputs. Models 61700, 61716 and 61717 get 6, and the switch below only
            // widens the window without changing the count.
            int iCount = 4; int height = 280; int width=440;
            if (proid == 61700 || proid == 61716)
            {
                iCount = 6;
                height = 358;
                width = 555;
                
            }
            if (proid == 61717)
            {
                iCount = 6;
                height = 358;
                width = 670;

            }
            switch (proid)
            { case 61698:
            case 24:
         case 61718:
         case 61720:
                    width= 555;
                    break;
         default:
                    break;
            }
          
            
            foreach (Control a in pnl_Mix.Controls)
            {
                if (a is MixControl == false) continue;
                MixControl b = a as MixControl;
                // Outputs whose name is not a key in HpfList are hidden, so the device decides
                // which columns show.
                if (!dm.HpfList.ContainsKey(b.Name))
                {
                    b.Visible = false;
                    continue;
                }
                b.ShowNum = iCount;
                int outidx = int.Parse(b.OutKey.Replace("Out", ""));
                byte[] bytearr = AppCommon.UInt16ToByteArr(dm.Mixs.MixList[outidx]);
                for (int j = 0; j < bytearr.Length; j++)
                {
                    // Element j stands for input 15 - j, so the last element is In0. With 16
                    // entries, In2 is element 13.
                    int  channel= 15 - j;
                    // Set entries for inputs beyond the shown rows are skipped rather than drawn.
                    if (channel >= b.Items.Count)
                    {
                        continue;
                    }
                    if (bytearr[j] == 0)
                    {
                        continue;
                    }
                    string sss = "In" + channel.ToString() + "-" + b.OutKey;
                    b.RouteList.Add(sss);
                }
                b.RefreshRoute();
            }
            // The model size is applied before scaling, so 440 wide at NewX 1.5 becomes 660.
            this.Height = height;
            this.Width = width;
            AppCommon.SetTag(this);
            AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, this);
            this.Height = (int)(height * AppCommon.NewY);
            this.Width = (int)(width * AppCommon.NewX);
        }
       
        /// <summary>
        /// Toggles one input of one output and sends the whole mix to the device on every click.
        /// </summary>
        private void mix_ItemClick(object sender, EventArgs e)
        {
            MixControl mc = sender as MixControl;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            string routeid = mc.CurrKey + "-" + mc.OutKey;
            int outch= int.Parse(mc.OutKey.Replace("Out", ""));
            int inch = int.Parse(mc.CurrKey.Replace("In", ""));
            byte[] bytearr = AppCommon.UInt16ToByteArr(dm.Mixs.MixList[outch]);
            // Length - inch - 1 matches the load mapping of 15 - j only for a 16-entry array. Only
            // 1 counts as on here, while load treats any nonzero value as routed.
            if (bytearr[bytearr.Length - inch - 1] == 1)
            {
                bytearr[bytearr.Length - inch - 1] = 0;
                dm.Mixs.MixList[outch] = AppCommon.ByteArrToUInt16(bytearr);
            }
            else
            {
                bytearr[bytearr.Length - inch - 1] = 1;
                dm.Mixs.MixList[outch] = AppCommon.ByteArrToUInt16(bytearr);
            }
            FrameBuild.BuildMixFrame(CSysMess.CurDevRow, dm.Mixs, 0x13);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm006));
            this.myLable1 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable4 = new WinCtls.MyLable();
            this.myLable5 = new WinCtls.MyLable();
            this.myLable6 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.myLable9 = new WinCtls.MyLable();
            this.myLable10 = new WinCtls.MyLable();
            this.myLable12 = new WinCtls.MyLable();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnl_Mix = new WinCtls.MyPanel();
            this.Out9 = new MixControl();
            this.Out8 = new MixControl();
            this.Out7 = new MixControl();
            this.Out6 = new MixControl();
            this.Out5 = new MixControl();
            this.Out4 = new MixControl();
            this.Out3 = new MixControl();
            this.Out2 = new MixControl();
            this.Out1 = new MixControl();
            this.Out0 = new MixControl();
            this.myLable13 = new WinCtls.MyLable();
            this.myLable14 = new WinCtls.MyLable();
            this.myLable11 = new WinCtls.MyLable();
            this.myLable15 = new WinCtls.MyLable();
            this.myLable16 = new WinCtls.MyLable();
            this.myLable17 = new WinCtls.MyLable();
            this.myLable18 = new WinCtls.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnl_Mix.SuspendLayout();
            this.SuspendLayout();
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.BackColor = System.Drawing.Color.Transparent;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable1.ForeColor = System.Drawing.Color.Silver;
            this.myLable1.Location = new System.Drawing.Point(96, 61);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(39, 19);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "CH 1";
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.BackColor = System.Drawing.Color.Transparent;
            this.myLable2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable2.ForeColor = System.Drawing.Color.Silver;
            this.myLable2.Location = new System.Drawing.Point(152, 61);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(39, 19);
            this.myLable2.TabIndex = 1;
            this.myLable2.Text = "CH 2";
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.BackColor = System.Drawing.Color.Transparent;
            this.myLable3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable3.ForeColor = System.Drawing.Color.Silver;
            this.myLable3.Location = new System.Drawing.Point(264, 61);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(39, 19);
            this.myLable3.TabIndex = 3;
            this.myLable3.Text = "CH 4";
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable4.ForeColor = System.Drawing.Color.Silver;
            this.myLable4.Location = new System.Drawing.Point(208, 61);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(39, 19);
            this.myLable4.TabIndex = 2;
            this.myLable4.Text = "CH 3";
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.BackColor = System.Drawing.Color.Transparent;
            this.myLable5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable5.ForeColor = System.Drawing.Color.Silver;
            this.myLable5.Location = new System.Drawing.Point(376, 61);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(39, 19);
            this.myLable5.TabIndex = 5;
            this.myLable5.Text = "CH 6";
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.BackColor = System.Drawing.Color.Transparent;
            this.myLable6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable6.ForeColor = System.Drawing.Color.Silver;
            this.myLable6.Location = new System.Drawing.Point(320, 61);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(39, 19);
            this.myLable6.TabIndex = 4;
            this.myLable6.Text = "CH 5";
            this.myLable6.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.BackColor = System.Drawing.Color.Transparent;
            this.myLable7.Font = new System.Drawing.Font("Calibri", 12F);
            this.myLable7.ForeColor = System.Drawing.Color.Silver;
            this.myLable7.Location = new System.Drawing.Point(22, 108);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(36, 19);
            this.myLable7.TabIndex = 6;
            this.myLable7.Text = "IN A";
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.BackColor = System.Drawing.Color.Transparent;
            this.myLable8.Font = new System.Drawing.Font("Calibri", 12F);
            this.myLable8.ForeColor = System.Drawing.Color.Silver;
            this.myLable8.Location = new System.Drawing.Point(22, 144);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(36, 19);
            this.myLable8.TabIndex = 7;
            this.myLable8.Text = "IN B";
            this.myLable8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable9
            // 
            this.myLable9.AutoSize = true;
            this.myLable9.BackColor = System.Drawing.Color.Transparent;
            this.myLable9.Font = new System.Drawing.Font("Calibri", 12F);
            this.myLable9.ForeColor = System.Drawing.Color.Silver;
            this.myLable9.Location = new System.Drawing.Point(22, 180);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(36, 19);
            this.myLable9.TabIndex = 8;
            this.myLable9.Text = "IN C";
            this.myLable9.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable10
            // 
            this.myLable10.AutoSize = true;
            this.myLable10.BackColor = System.Drawing.Color.Transparent;
            this.myLable10.Font = new System.Drawing.Font("Calibri", 12F);
            this.myLable10.ForeColor = System.Drawing.Color.Silver;
            this.myLable10.Location = new System.Drawing.Point(22, 216);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(37, 19);
            this.myLable10.TabIndex = 9;
            this.myLable10.Text = "IN D";
            this.myLable10.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable12
            // 
            this.myLable12.BackColor = System.Drawing.Color.Transparent;
            this.myLable12.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable12.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable12.ForeColor = System.Drawing.Color.Silver;
            this.myLable12.Location = new System.Drawing.Point(0, 0);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(654, 54);
            this.myLable12.TabIndex = 11;
            this.myLable12.Text = "输出";
            this.myLable12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable12.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Silver;
            this.pictureBox2.Location = new System.Drawing.Point(76, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1, 460);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Silver;
            this.pictureBox1.Location = new System.Drawing.Point(3, 93);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(835, 1);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // pnl_Mix
            // 
            this.pnl_Mix.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.pnl_Mix.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Mix.Controls.Add(this.Out9);
            this.pnl_Mix.Controls.Add(this.Out8);
            this.pnl_Mix.Controls.Add(this.Out7);
            this.pnl_Mix.Controls.Add(this.Out6);
            this.pnl_Mix.Controls.Add(this.Out5);
            this.pnl_Mix.Controls.Add(this.Out4);
            this.pnl_Mix.Controls.Add(this.Out3);
            this.pnl_Mix.Controls.Add(this.Out2);
            this.pnl_Mix.Controls.Add(this.Out1);
            this.pnl_Mix.Controls.Add(this.Out0);
            this.pnl_Mix.Location = new System.Drawing.Point(80, 100);
            this.pnl_Mix.MouseWheelScroll = true;
            this.pnl_Mix.Name = "pnl_Mix";
            this.pnl_Mix.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.Size = new System.Drawing.Size(574, 218);
            this.pnl_Mix.TabIndex = 14;
            // 
            // Out9
            // 
            this.Out9.BackColor = System.Drawing.Color.Transparent;
            this.Out9.CurrKey = "";
            this.Out9.Location = new System.Drawing.Point(515, 4);
            this.Out9.Name = "Out9";
            this.Out9.OutKey = "Out9";
            this.Out9.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out9.RouteList")));
            this.Out9.ShowNum = 6;
            this.Out9.Size = new System.Drawing.Size(54, 210);
            this.Out9.TabIndex = 29;
            // 
            // Out8
            // 
            this.Out8.BackColor = System.Drawing.Color.Transparent;
            this.Out8.CurrKey = "";
            this.Out8.Location = new System.Drawing.Point(458, 4);
            this.Out8.Name = "Out8";
            this.Out8.OutKey = "Out8";
            this.Out8.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out8.RouteList")));
            this.Out8.ShowNum = 6;
            this.Out8.Size = new System.Drawing.Size(54, 210);
            this.Out8.TabIndex = 28;
            // 
            // Out7
            // 
            this.Out7.BackColor = System.Drawing.Color.Transparent;
            this.Out7.CurrKey = "";
            this.Out7.Location = new System.Drawing.Point(402, 4);
            this.Out7.Name = "Out7";
            this.Out7.OutKey = "Out7";
            this.Out7.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out7.RouteList")));
            this.Out7.ShowNum = 6;
            this.Out7.Size = new System.Drawing.Size(54, 210);
            this.Out7.TabIndex = 27;
            // 
            // Out6
            // 
            this.Out6.BackColor = System.Drawing.Color.Transparent;
            this.Out6.CurrKey = "";
            this.Out6.Location = new System.Drawing.Point(345, 4);
            this.Out6.Name = "Out6";
            this.Out6.OutKey = "Out6";
            this.Out6.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out6.RouteList")));
            this.Out6.ShowNum = 6;
            this.Out6.Size = new System.Drawing.Size(54, 210);
            this.Out6.TabIndex = 26;
            // 
            // Out5
            // 
            this.Out5.BackColor = System.Drawing.Color.Transparent;
            this.Out5.CurrKey = "";
            this.Out5.Location = new System.Drawing.Point(288, 4);
            this.Out5.Name = "Out5";
            this.Out5.OutKey = "Out5";
            this.Out5.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out5.RouteList")));
            this.Out5.ShowNum = 6;
            this.Out5.Size = new System.Drawing.Size(54, 210);
            this.Out5.TabIndex = 25;
            // 
            // Out4
            // 
            this.Out4.BackColor = System.Drawing.Color.Transparent;
            this.Out4.CurrKey = "";
            this.Out4.Location = new System.Drawing.Point(232, 4);
            this.Out4.Name = "Out4";
            this.Out4.OutKey = "Out4";
            this.Out4.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out4.RouteList")));
            this.Out4.ShowNum = 6;
            this.Out4.Size = new System.Drawing.Size(54, 210);
            this.Out4.TabIndex = 24;
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.Transparent;
            this.Out3.CurrKey = "";
            this.Out3.Location = new System.Drawing.Point(176, 4);
            this.Out3.Name = "Out3";
            this.Out3.OutKey = "Out3";
            this.Out3.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out3.RouteList")));
            this.Out3.ShowNum = 6;
            this.Out3.Size = new System.Drawing.Size(54, 210);
            this.Out3.TabIndex = 23;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.Transparent;
            this.Out2.CurrKey = "";
            this.Out2.Location = new System.Drawing.Point(120, 4);
            this.Out2.Name = "Out2";
            this.Out2.OutKey = "Out2";
            this.Out2.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out2.RouteList")));
            this.Out2.ShowNum = 6;
            this.Out2.Size = new System.Drawing.Size(54, 210);
            this.Out2.TabIndex = 22;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.CurrKey = "";
            this.Out1.Location = new System.Drawing.Point(64, 4);
            this.Out1.Name = "Out1";
            this.Out1.OutKey = "Out1";
            this.Out1.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out1.RouteList")));
            this.Out1.ShowNum = 6;
            this.Out1.Size = new System.Drawing.Size(54, 210);
            this.Out1.TabIndex = 21;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.Transparent;
            this.Out0.CurrKey = "";
            this.Out0.Location = new System.Drawing.Point(8, 4);
            this.Out0.Name = "Out0";
            this.Out0.OutKey = "Out0";
            this.Out0.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("Out0.RouteList")));
            this.Out0.ShowNum = 6;
            this.Out0.Size = new System.Drawing.Size(54, 210);
            this.Out0.TabIndex = 20;
            // 
            // myLable13
            // 
            this.myLable13.AutoSize = true;
            this.myLable13.BackColor = System.Drawing.Color.Transparent;
            this.myLable13.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable13.ForeColor = System.Drawing.Color.Silver;
            this.myLable13.Location = new System.Drawing.Point(432, 61);
            this.myLable13.Name = "myLable13";
            this.myLable13.Size = new System.Drawing.Size(39, 19);
            this.myLable13.TabIndex = 15;
            this.myLable13.Text = "CH 7";
            this.myLable13.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable14
            // 
            this.myLable14.AutoSize = true;
            this.myLable14.BackColor = System.Drawing.Color.Transparent;
            this.myLable14.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable14.ForeColor = System.Drawing.Color.Silver;
            this.myLable14.Location = new System.Drawing.Point(488, 61);
            this.myLable14.Name = "myLable14";
            this.myLable14.Size = new System.Drawing.Size(39, 19);
            this.myLable14.TabIndex = 16;
            this.myLable14.Text = "CH 8";
            this.myLable14.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable11
            // 
            this.myLable11.BackColor = System.Drawing.Color.Transparent;
            this.myLable11.Font = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable11.ForeColor = System.Drawing.Color.Silver;
            this.myLable11.Location = new System.Drawing.Point(2, 54);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(74, 24);
            this.myLable11.TabIndex = 17;
            this.myLable11.Text = "输入";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable11.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable15
            // 
            this.myLable15.AutoSize = true;
            this.myLable15.BackColor = System.Drawing.Color.Transparent;
            this.myLable15.Font = new System.Drawing.Font("Calibri", 12F);
            this.myLable15.ForeColor = System.Drawing.Color.Silver;
            this.myLable15.Location = new System.Drawing.Point(22, 252);
            this.myLable15.Name = "myLable15";
            this.myLable15.Size = new System.Drawing.Size(35, 19);
            this.myLable15.TabIndex = 18;
            this.myLable15.Text = "IN E";
            this.myLable15.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable16
            // 
            this.myLable16.AutoSize = true;
            this.myLable16.BackColor = System.Drawing.Color.Transparent;
            this.myLable16.Font = new System.Drawing.Font("Calibri", 12F);
            this.myLable16.ForeColor = System.Drawing.Color.Silver;
            this.myLable16.Location = new System.Drawing.Point(22, 289);
            this.myLable16.Name = "myLable16";
            this.myLable16.Size = new System.Drawing.Size(34, 19);
            this.myLable16.TabIndex = 19;
            this.myLable16.Text = "IN F";
            this.myLable16.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable17
            // 
            this.myLable17.AutoSize = true;
            this.myLable17.BackColor = System.Drawing.Color.Transparent;
            this.myLable17.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable17.ForeColor = System.Drawing.Color.Silver;
            this.myLable17.Location = new System.Drawing.Point(599, 61);
            this.myLable17.Name = "myLable17";
            this.myLable17.Size = new System.Drawing.Size(47, 19);
            this.myLable17.TabIndex = 21;
            this.myLable17.Text = "CH 10";
            this.myLable17.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable18
            // 
            this.myLable18.AutoSize = true;
            this.myLable18.BackColor = System.Drawing.Color.Transparent;
            this.myLable18.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.myLable18.ForeColor = System.Drawing.Color.Silver;
            this.myLable18.Location = new System.Drawing.Point(546, 61);
            this.myLable18.Name = "myLable18";
            this.myLable18.Size = new System.Drawing.Size(39, 19);
            this.myLable18.TabIndex = 20;
            this.myLable18.Text = "CH 9";
            this.myLable18.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Frm006
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.ClientSize = new System.Drawing.Size(654, 322);
            this.Controls.Add(this.myLable17);
            this.Controls.Add(this.myLable18);
            this.Controls.Add(this.myLable16);
            this.Controls.Add(this.myLable15);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.myLable11);
            this.Controls.Add(this.myLable14);
            this.Controls.Add(this.myLable13);
            this.Controls.Add(this.pnl_Mix);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.myLable12);
            this.Controls.Add(this.myLable10);
            this.Controls.Add(this.myLable9);
            this.Controls.Add(this.myLable8);
            this.Controls.Add(this.myLable7);
            this.Controls.Add(this.myLable5);
            this.Controls.Add(this.myLable6);
            this.Controls.Add(this.myLable3);
            this.Controls.Add(this.myLable4);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.myLable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm006";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "路由设置";
            this.Load += new System.EventHandler(this.Frm006_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnl_Mix.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinCtls.MyLable myLable1;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyLable myLable3;
        private WinCtls.MyLable myLable4;
        private WinCtls.MyLable myLable5;
        private WinCtls.MyLable myLable6;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLable myLable8;
        private WinCtls.MyLable myLable9;
        private WinCtls.MyLable myLable10;
        private WinCtls.MyLable myLable12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private WinCtls.MyPanel pnl_Mix;
        private MixControl Out5;
        private MixControl Out4;
        private MixControl Out3;
        private MixControl Out2;
        private MixControl Out1;
        private MixControl Out0;
        private MixControl Out7;
        private MixControl Out6;
        private WinCtls.MyLable myLable13;
        private WinCtls.MyLable myLable14;
        private WinCtls.MyLable myLable11;
        private WinCtls.MyLable myLable15;
        private WinCtls.MyLable myLable16;
        private MixControl Out9;
        private MixControl Out8;
        private WinCtls.MyLable myLable17;
        private WinCtls.MyLable myLable18;
    }
}
