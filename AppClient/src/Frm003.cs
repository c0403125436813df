/*
 * Shows each output channel's delay on speaker controls laid over a car picture, and keeps them in
 * step with the shared device state in CSysMess.CurDevRow["mess"]. RefreshDelay rebuilds every
 * control from that state: which SpeakControls are in use, their range, their step sizes, their
 * value in the chosen unit, and which picture and marker are shown. Edits flow the other way. A
 * typed value updates one channel's stored time in milliseconds and arms tm_Send. A marker drag
 * recomputes every channel's time in ConputeDelay and arms tm_Delay. In both cases the frames go
 * out when the timer fires, not on every change. The mode menu writes the mode and bypass flags,
 * then calls RefreshForm so the view matches the stored state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using WinCtls;
using System.Collections;
using DevOpt;

namespace AppClient
{
    public partial class Frm003 : BaseForm, IForm, ILangForm
    {
        private Queue<DataFrame> _tempDic = new Queue<DataFrame>();
        private DevFactory _fac = new DevFactory();
        //当前单位
        private string _unit = "cm";//"ms,cm,inch"
        //当前通道
        private string _chn = "Out0";
        /// <summary>
        /// Setting the channel redraws the whole panel, so the selected-speaker highlight follows
        /// it. Assigning _chn directly, as InitilFrom does, does not redraw.
        /// </summary>
        public string Chn { get { return _chn; } set { _chn = value; RefreshForm(); } }
        //-----------------------------------------

        public Frm003()
        {
            // This must run first, because every later line uses controls it creates.
            InitializeComponent();

            // The marker is reparented into pBox, so its Left and Top are in pBox coordinates,
            // which LocalChanged relies on. It starts centred: pBox 140x246 and marker 28x28 give
            // Left 56 and Top 109.
            this.btn_p.Parent = pBox;
            this.btn_p.Left = (this.pBox.Width - this.btn_p.Width) / 2;
            this.btn_p.Top = (this.pBox.Height - this.btn_p.Height) / 2;
            // CMoveControl makes the marker draggable, and its LocalChanged event is what triggers
            // the delay recompute after a move.
            this.btn_p.MouseDown += new MouseEventHandler(this.CMoveControl.MyMouseDown);
            this.btn_p.MouseLeave += new EventHandler(this.CMoveControl.MyMouseLeave);
            this.btn_p.MouseMove += new MouseEventHandler(this.CMoveControl.MyMouseMove);
            this.CMoveControl.LocalChanged += new EventHandler(this.LocalChanged);

            //选择延时单位
            foreach (ToolStripMenuItem ts in this.pMenu_Delay.Items)
            {
                // unit_Click works out the unit from the item's Name, so every item here must be
                // named ts_ followed by its unit.
                ts.Click += new EventHandler(unit_Click);
            }

            // pBox and btn_p also sit in pBox1.Controls, so only SpeakControl children get the
            // click and value handlers.
            foreach (Control ctr in pBox1.Controls)
            {
                if (!(ctr is SpeakControl)) continue;
                var sp = ctr as SpeakControl;
                sp.Click += new EventHandler(delay_Click);
                sp.ValueChanged += new EventHandler(delay_ValueChanged);
            }

            // The designer gives both timers a 200 ms Interval and this form as
            // SynchronizingObject.
            tm_Send.Elapsed += new ElapsedEventHandler(tm_Send_Elapsed);
            tm_Delay.Elapsed += new ElapsedEventHandler(tm_Delay_Elapsed);
        }

        //初始窗体
        public void InitilFrom()
        {
            // Only the field is reset and nothing is redrawn; the next RefreshForm marks the Out0
            // control as selected.
            _chn = "Out0";
        }

        //刷新窗体
        public void RefreshForm()
        {
            RefreshDelay();
        }
        //刷新延时
        private void RefreshDelay()
        {
            // The limits come from the first Delay/Out/Time row of the device's defaults table and
            // are in milliseconds; drs[0] throws if no row matches.
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            var defDt = CSysMess.CurDevRow["defdt"] as DataTable;
            var drs = defDt.Select("module='Delay' and chntype='Out' and parmname='Time'");

            var max = float.Parse(drs[0]["maxvalue"].ToString());
            var min = float.Parse(drs[0]["minvalue"].ToString());
            var proid = Convert.ToByte(CSysMess.CurDevRow["proid"].ToString());
            // Graphic mode is allowed only while the output layout equals the defaults, so a
            // changed layout forces the stored mode back to 0 here.
            if (!CheckDefault()) mess.DelayMode.DelayMd.Mode = 0;
            foreach (Control ctr in pBox1.Controls)
            {
                if (!(ctr is SpeakControl)) continue;
                SpeakControl sp = ctr as SpeakControl;
                // A control counts as used when a row of AppCommon.OutSetDt has the same Site,
                // Side and Speaker; the first such row names the channel it edits. Controls with
                // no matching row are hidden and get an empty channel.
                var drs1 = AppCommon.OutSetDt.Select("Site=" + sp.SiteY + " and Side=" + sp.SideX + " and Spk=" + sp.Speaker);
                sp.Used = drs1.Length == 0 ? false : true;
                sp.Visible = sp.Used;
                if (sp.Used)
                {
                    sp.Channel = drs1[0]["chn"].ToString();
                    sp.Selected = sp.Channel == _chn ? true : false;
                }
                else
                {
                    sp.Channel = "";
                }


                if (!sp.Visible) continue;
                // For these three product ids, Out4 and Out5 are capped at 4 ms and every other
                // channel reloads the table maximum. The reload is needed because max is shared
                // across loop passes and would otherwise stay at 4 after Out4.
                switch (proid)
                {
                    case 0x8E:
                    case 0x99:
                    case 0xA0:
                        {
                            if (sp.Channel == "Out4" || sp.Channel == "Out5")
                            {
                                max = 4;
                            }
                            else
                            {
                                max = float.Parse(drs[0]["maxvalue"].ToString());
                            }
                        }
                        break;
                }

                sp.Unit = _unit;

                // Limits, key steps and values are converted from milliseconds by
                // AppCommon.MsToOther; the menu unit inch is passed to the converter as in. Each
                // step is the same time in every unit: 0.021 ms for up/down and 0.042 ms for
                // left/right and the wheel.
                switch (_unit)
                {
                    case "ms":
                        sp.MaxValue = max;
                        sp.MinValue = min;
                        sp.UpDownKeyIncrement = 0.021f;
                        sp.LeftRightKeyIncrement =0.042f;
                        sp.MouseWheelIncrement = 0.042f;

                        sp.Value = mess.DelayList[sp.Channel].Delay.Time;
                        break;

                    case "cm":
                        sp.MaxValue = AppCommon.MsToOther(max, "cm");
                        sp.MinValue = AppCommon.MsToOther(min, "cm");
                        sp.UpDownKeyIncrement =AppCommon.MsToOther(0.021f, "cm");
                        sp.LeftRightKeyIncrement =AppCommon.MsToOther(0.042f, "cm");
                        sp.MouseWheelIncrement =AppCommon.MsToOther(0.042f, "cm");
                        sp.Value = AppCommon.MsToOther(mess.DelayList[sp.Channel].Delay.Time, "cm");
                        break;
                    case "inch":
                        sp.MaxValue = AppCommon.MsToOther(max, "in");
                        sp.MinValue = AppCommon.MsToOther(min, "in");
                        sp.UpDownKeyIncrement =AppCommon.MsToOther(0.021f, "in");
                        sp.LeftRightKeyIncrement =AppCommon.MsToOther(0.042f, "in");
                        sp.MouseWheelIncrement =AppCommon.MsToOther(0.042f, "in");
                        sp.Value = AppCommon.MsToOther(mess.DelayList[sp.Channel].Delay.Time, "in");
                        break;
                }
            }
            // The Bypass menu entry is shown only when the device is online and its DevDate is on
            // or after a fixed cutoff. When offline, the entry keeps whatever visibility it
            // already had.
            if(mess.Online)
            {
                var ver = mess.DevInf.DevDate.ToString();
                ts_Bypass.Visible = DateTime.Parse(ver) >= DateTime.Parse("2018-11-23");
            }
            this.btn_p.Visible = mess.DelayMode.DelayMd.Mode == 1;
            this.btn_p.Left = (int)mess.DelayMode.DelayMd.PX;
            this.btn_p.Top = (int)mess.DelayMode.DelayMd.PY;
            // Out0's bypass flag stands for all channels, because this panel always sets and
            // clears bypass on every channel together. The bypass label takes priority over the
            // parameter or graphic label chosen by Mode.
            this.btn_DelayMd.Text = mess.DelayList["Out0"].Delay.Bypass == 1 ? AppCommon.GetText("C0062") : mess.DelayMode.DelayMd.Mode == 0 ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019");
            if (mess.DelayMode.DelayMd.Mode == 0)
            {
                try
                {
                    // Parameter mode shows car.png from the program folder when it exists,
                    // otherwise the built-in card resource, and any load error also falls back to
                    // the resource. The image is copied into a Bitmap and then disposed, so
                    // Image.FromFile does not keep the file locked.
                    var filepath = Application.StartupPath + "\\car.png";
                    var old = this.pBox1.Image;
                    if (File.Exists(filepath))
                    {
                        var image = Image.FromFile(filepath);
                        var bmp = new Bitmap(image);
                        image.Dispose();
                        this.pBox1.Image = bmp;
                    }
                    else
                    {
                        this.pBox1.Image = global::AppClient.Properties.Resources.card;
                    }
                    if (old != null) old.Dispose();
                }
                catch
                {
                    this.pBox1.Image = global::AppClient.Properties.Resources.card;
                }
            }
            else
            {
                try
                {
                    // Graphic mode loads delay.png the same way, falling back to the icon
                    // resource.
                    var filepath = Application.StartupPath + "\\delay.png";
                    var old = this.pBox1.Image;
                    if (File.Exists(filepath))
                    {
                        var image = Image.FromFile(filepath);
                        var bmp = new Bitmap(image);
                        image.Dispose();
                        this.pBox1.Image = bmp;
                    }
                    else
                    {
                        this.pBox1.Image = global::AppClient.Properties.Resources.icon;
                    }
                    if (old != null) old.Dispose();
                }
                catch
                {
                    this.pBox1.Image = global::AppClient.Properties.Resources.icon;
                }
            }
        }
        //选择通道
        private void delay_Click(object sender, EventArgs e)
        {
            // Selecting a speaker makes its channel current here and in Frm002, Frm001 and Frm005,
            // which are looked up in AppCommon.OpenForm. Those forms must already be registered
            // there. Focus then moves to the clicked control.
            var sp = sender as SpeakControl;

            this.Chn = sp.Channel;
            var frm2 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm2.Chn = sp.Channel;

            var frm1 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm1.Chn = sp.Channel;
            var frm5 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm5.Chn = sp.Channel;

            sp.SetFouse();
        }
        //通道延时改变
        private void delay_ValueChanged(object sender, EventArgs e)
        {
            // The control's value is in the current unit and is converted back to milliseconds
            // before it is stored; for example, in cm it goes through OtherToMs.
            var sp = sender as SpeakControl;
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            var interval = 0f;
            switch (this._unit)
            {
                case "ms":
                    interval = sp.Value - mess.DelayList[sp.Channel].Delay.Time;
                    mess.DelayList[sp.Channel].Delay.Time = sp.Value;
                    break;
                case "cm":
                    interval = sp.Value - AppCommon.MsToOther(mess.DelayList[sp.Channel].Delay.Time,"cm");
                    mess.DelayList[sp.Channel].Delay.Time = AppCommon.OtherToMs(sp.Value,"cm");
                    break;
                case "inch":
                    interval = sp.Value - AppCommon.MsToOther(mess.DelayList[sp.Channel].Delay.Time, "in");
                    mess.DelayList[sp.Channel].Delay.Time = AppCommon.OtherToMs(sp.Value, "in");
                    break;
            }
            // tm_Send keeps only the last changed channel, and that channel is what
            // tm_Send_Elapsed sends; a different channel still pending is sent at once.
            if (tm_Send.Enabled && tm_Send.Channel != sp.Channel)
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[tm_Send.Channel], 0x06, false);
            tm_Send.Channel = sp.Channel;
            tm_Send.Enabled = true;
        }
        //定时发送
        private void tm_Send_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer disables itself first so each arming fires once; it then sends that
            // channel's DelayList entry through FrameBuild.BuildFrame.
            this.tm_Send.Enabled = false;

            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[tm_Send.Channel], 0x06, false);
        }
        //单位选择
        private void btn_Delay_Click(object sender, EventArgs e)
        {
            // Both menus open directly under their button, one pixel below its bottom edge.
            this.pMenu_Delay.Show(this.btn_Delay, 0, this.btn_Delay.Height + 1);
        }
        //类型选择
        private void btn_DelayMd_Click(object sender, EventArgs e)
        {
            this.pMenu_Type.Show(this.btn_DelayMd, 0, this.btn_DelayMd.Height + 1);
        }
        //参数型
        private void ts_Param_Click(object sender, EventArgs e)
        {
            // This stores mode 0 and sends the mode block. If delays were bypassed, it clears
            // bypass on every channel and queues one frame that carries all channel delays.
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            this.btn_DelayMd.Text = AppCommon.GetText("C0018");
            mess.DelayMode.DelayMd.Mode = 0;
            this.btn_p.Visible = false;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayMode, 0x06, false);
            if(mess.DelayList["Out0"].Delay.Bypass==1)
            {
                // The batch names channels Out0 to Out(Count-1), so the DelayList keys must run
                // Out0, Out1 and so on without gaps. Count is cast to byte.
                var dly = new ProDelays();
                dly.Count = (byte)mess.DelayList.Keys.Count;
                dly.Pindex = 0;
                dly.DelayList = new Delay[dly.Count];
                for (int i = 0; i < dly.Count; i++)
                {
                    var chn = "Out" + i;
                    mess.DelayList[chn].Delay.Bypass = 0;
                    dly.DelayList[i] = mess.DelayList[chn].Delay;
                }
                var df = FrameBuild.BuildDelaysFrame(CSysMess.CurDevRow, dly, 0x15, true);
                // The frame is queued on the send list that DataSend.DevFrameList keeps under this
                // device's guid.
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(df);
            }
            RefreshForm();
        }
        //图形型
        private void ts_Grap_Click(object sender, EventArgs e)
        {
            // Graphic mode is refused with tip M0018 when the output layout differs from the
            // defaults, which matches RefreshDelay forcing mode 0 in the same case.
            if (!CheckDefault())
            {
                AppCommon.ShowTips("M0018");
                return;
            }
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            this.btn_DelayMd.Text = AppCommon.GetText("C0019");
            mess.DelayMode.DelayMd.Mode = 1;
            this.btn_p.Visible = true;
            // The marker returns to its stored PX/PY position, and the delays are not recomputed
            // until it is moved.
            this.btn_p.Left = (int)mess.DelayMode.DelayMd.PX;
            this.btn_p.Top = (int)mess.DelayMode.DelayMd.PY;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayMode, 0x06, false);
            if (mess.DelayList["Out0"].Delay.Bypass == 1)
            {
                var dly = new ProDelays();
                dly.Count = (byte)mess.DelayList.Keys.Count;
                dly.Pindex = 0;
                dly.DelayList = new Delay[dly.Count];
                for (int i = 0; i < dly.Count; i++)
                {
                    var chn = "Out" + i;
                    mess.DelayList[chn].Delay.Bypass = 0;
                    dly.DelayList[i] = mess.DelayList[chn].Delay;
                }
                var df = FrameBuild.BuildDelaysFrame(CSysMess.CurDevRow, dly, 0x15, true);
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(df);
            }
            RefreshForm();
        }
        /// <summary>
        /// Compares each channel's Site, Side and Speaker with the comma-separated OUTMODE
        /// defaults, entry i against channel Out i, and returns false at the first mismatch. For
        /// example, with Side defaults "1,2,1,2", Out2 must have Side 1. An empty OutModeList
        /// returns true.
        /// </summary>
        private bool CheckDefault()
        {
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            var defDt = CSysMess.CurDevRow["defdt"] as DataTable;

            var drs1 = defDt.Select("module='OUTMODE' and parmname='Site'");
            var str = drs1[0]["defvalue"].ToString();
            var array1 = str.Split(',');
            var drs2 = defDt.Select("module='OUTMODE' and parmname='Side'");
            var str2 = drs2[0]["defvalue"].ToString();
            var array2 = str2.Split(',');
            var drs3 = defDt.Select("module='OUTMODE' and parmname='Speaker'");
            var str3 = drs3[0]["defvalue"].ToString();
            var array3 = str3.Split(',');

            var flag = true;
            for (int i = 0; i < mess.OutModeList.Keys.Count; i++)
            {
                var chn = "Out" + i;
                if (mess.OutModeList[chn].OutMode.Site != byte.Parse(array1[i]))
                {
                    flag = false;
                    break;
                }
                if (mess.OutModeList[chn].OutMode.Side != byte.Parse(array2[i]))
                {
                    flag = false;
                    break;
                }
                if (mess.OutModeList[chn].OutMode.Speaker != byte.Parse(array3[i]))
                {
                    flag = false;
                    break;
                }
            }
            return flag;
        }
        //信阻
        private void ts_Bypass_Click(object sender, EventArgs e)
        {
            // This sets bypass on every channel and queues one frame with all delays. The stored
            // times are kept, so they are sent again when Param or Graphic clears bypass.
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            var dly = new ProDelays();
            dly.Count = (byte)mess.DelayList.Keys.Count;
            dly.Pindex = 0;
            dly.DelayList = new Delay[dly.Count];
            for (int i = 0; i < dly.Count; i++)
            {
                var chn = "Out" + i;
                mess.DelayList[chn].Delay.Bypass = 1;
                dly.DelayList[i] = mess.DelayList[chn].Delay;
            }
            var df = FrameBuild.BuildDelaysFrame(CSysMess.CurDevRow, dly, 0x15, true);
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(df);
            RefreshForm();
        }
        //选择单位
        private void unit_Click(object sender, EventArgs e)
        {
            var ts = sender as ToolStripMenuItem;
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            // An item named ts_photo switches to graphic mode and recomputes the delays from the
            // stored marker position, using the same offsets as LocalChanged.
            if (ts.Name == "ts_photo")
            {
                this.btn_Delay.Text = ts.Text;
                float pic_x1 = (this.pBox.Width - this.btn_p.Width) / 2f;
                float pic_y1 = (this.pBox.Height- this.btn_p.Height) / 2f;
                float cire_x1 = Convert.ToSingle(pic_x1 / 100.0);
                float cire_y1 = Convert.ToSingle(pic_y1 / 150.0);
                float out_x1 = mess.DelayMode.DelayMd.PX - pic_x1;
                float out_y1 = pic_y1 - mess.DelayMode.DelayMd.PY;
                var dis_X1 = Convert.ToSingle(out_x1 / cire_x1);
                var dis_Y1 = Convert.ToSingle(out_y1 / cire_y1);
                this.btn_p.Left = (int)mess.DelayMode.DelayMd.PX;
                this.btn_p.Top = (int)mess.DelayMode.DelayMd.PY;
                this.btn_p.Visible = true;
                mess.DelayMode.DelayMd.Mode = 1;
                ConputeDelay(dis_X1, dis_Y1);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayMode, 0x06, false);
            }
            else
            {
                // The unit comes from the item name (ts_ms gives ms, ts_cm gives cm, ts_inch gives
                // inch), matching the cases that RefreshDelay and delay_ValueChanged handle.
                this._unit = ts.Name.Replace("ts_", "");
                this.btn_Delay.Text = ts.Text;
            }
            RefreshForm();
        }
        #region 摆位 计算延时
        //摆位
        private void LocalChanged(object sender, EventArgs e)
        {
            // The marker's top-left is stored in the mode block first, so a later RefreshDelay or
            // the ts_photo path puts it back in the same place.
            var mess = CSysMess.CurDevRow["mess"] as DevMess;

            mess.DelayMode.DelayMd.PX =(short)this.btn_p.Left;
            mess.DelayMode.DelayMd.PY =(short)this.btn_p.Top;

            // The offsets grow rightward in x and upward in y. With pBox 140x246 and marker 28x28,
            // pic_x is 56 and pic_y is 109, so a centred marker (Left 56, Top 109) gives out_x =
            // 56-56 = 0 and out_y = 109-109 = 0.
            float pic_x = (this.pBox.Width- this.btn_p.Width) / 2f;
            float pic_y = (this.pBox.Height- this.btn_p.Height) / 2f;
            float cire_x = Convert.ToSingle(pic_x / 100.0);
            float cire_y = Convert.ToSingle(pic_y / 150.0);

            float out_x = this.btn_p.Left - pic_x;
            float out_y = pic_y - this.btn_p.Top;
            var dis_X = Convert.ToSingle(out_x / cire_x);
            var dis_Y = Convert.ToSingle(out_y / cire_y);
            // ConputeDelay compares these scaled offsets with its fixed speaker points.
            ConputeDelay(dis_X, dis_Y);
        }
        //计算延时
        private void ConputeDelay(float x,float y)
        {
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            var proid = Convert.ToByte(CSysMess.CurDevRow["proid"].ToString());
            var positions = new Dictionary<string, Point>();

            var top_left = new Point(-100, 150);
            var top_right = new Point(100, 150);
            var mid_left = new Point(-100, 0);
            var mid_right = new Point(100, 0);
            var bottom_left = new Point(-100, -150);
            var bottom_right = new Point(100, -150);

            positions.Add("Out0", top_left);
            positions.Add("Out1", top_right);
            positions.Add("Out2", mid_left);
            positions.Add("Out3", mid_right);
            if (mess.DelayList.Keys.Count > 4)
            {
                positions.Add("Out4", bottom_left);
                positions.Add("Out5", bottom_right);
            }
            if (mess.DelayList.Keys.Count == 8)
            {
                var bottom_left1 = new Point(-100, -150);
                var bottom_right1 = new Point(100, -150);
                positions.Add("Out6", bottom_left1);
                positions.Add("Out7", bottom_right1);
            }
            // Each delay is a base value minus distance/34, clamped at 0, so nearer speakers get
            // more delay. The base is 6 ms for 0x8E, 0x99, 0xA0 and 0x91, 10 for 0x94, and 8
            // otherwise. Example: base 6, marker at the centre (0,0) and Out0 at (-100,150) give
            // sqrt(100²+150²) ≈ 180.3, so 6-5.30 = 0.70 ms.
            foreach (var item in positions.Keys)
            {
                var p = positions[item];
                var a = Math.Pow((x - p.X), 2);
                var b = Math.Pow((y - p.Y), 2);
                var distance = Math.Sqrt(a + b);
                if (proid == 0x8E)
                {
                    var value = 6 - distance / 34;
                    if (value < 0) value = 0;
                    // For these ids, Out4 and Out5 are also capped at 4 ms, matching the max that
                    // RefreshDelay gives them.
                    if ((item == "Out4" || item == "Out5") && value > 4) value = 4;
                    // Rounding to two decimals goes through a "0.00" string and float.Parse, both
                    // of which use the current culture.
                    mess.DelayList[item].Delay.Time = float.Parse(value.ToString("0.00"));
                }
                else if (proid == 0x99)
                {
                    var value = 6 - distance / 34;
                    if (value < 0) value = 0;
                    if ((item == "Out4" || item == "Out5") && value > 4) value = 4;
                    mess.DelayList[item].Delay.Time = float.Parse(value.ToString("0.00"));
                }
                else if (proid == 0xA0)
                {
                    var value = 6 - distance / 34;
                    if (value < 0) value = 0;
                    if ((item == "Out4" || item == "Out5") && value > 4) value = 4;
                    mess.DelayList[item].Delay.Time = float.Parse(value.ToString("0.00"));
                }
                else if (proid == 0x90)
                {
                    var value = 8 - distance / 34;
                    if (value < 0) value = 0;
                    mess.DelayList[item].Delay.Time = float.Parse(value.ToString("0.00"));
                }
                else if (proid == 0x95)
                {
                    var value = 8 - distance / 34;
                    if (value < 0) value = 0;
                    mess.DelayList[item].Delay.Time = float.Parse(value.ToString("0.00"));
                }
                else if (proid == 0x94)
                {
                    var value = 10 - distance / 34;
                    if (value < 0) value = 0;
                    mess.DelayList[item].Delay.Time = float.Parse(value.ToString("0.00"));
                }
                else if (proid == 0x91)
                {
                    var value = 6 - distance / 34;
                    if (value < 0) value = 0;
                    mess.DelayList[item].Delay.Time = float.Parse(value.ToString("0.00"));
                }
                else
                {
                    var value = 8 - distance / 34;
                    if (value < 0) value = 0;
                    mess.DelayList[item].Delay.Time = float.Parse(value.ToString("0.00"));
                }
            }
            // Only visible controls are updated, converting each new time into the current unit.
            foreach (Control ctr in pBox1.Controls)
            {
                if (!(ctr is SpeakControl)) continue;
                var sp = ctr as SpeakControl;

                if (!sp.Visible) continue;
                switch (_unit)
                {
                    case "ms":
                        sp.Value = mess.DelayList[sp.Channel].Delay.Time;
                        break;
                    case "cm":
                        sp.Value = AppCommon.MsToOther(mess.DelayList[sp.Channel].Delay.Time, "cm");
                        break;
                    case "inch":
                        sp.Value = AppCommon.MsToOther(mess.DelayList[sp.Channel].Delay.Time, "in");
                        break;
                }
            }
            // Refresh makes pBox1_Paint redraw the lines to the marker; tm_Delay then sends the
            // whole set once it fires.
            this.pBox1.Refresh();
            this.tm_Delay.Enabled = true;
        }
        //计算延时定时发送
        private void tm_Delay_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Sends the mode block, including the marker position, and then all delays from Out0
            // to Out(Count-1) in one frame; this frame is not added to DataSend.DevFrameList here.
            this.tm_Delay.Enabled = false;

            var mess = CSysMess.CurDevRow["mess"] as DevMess;

            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayMode, 0x06, false);

            var dly = new ProDelays();
            dly.Count = (byte)mess.DelayList.Keys.Count;
            dly.DelayList = new Delay[dly.Count];
            for (int i = 0; i < dly.Count; i++)
            {
                var chn = "Out" + i;
                dly.DelayList[i] = mess.DelayList[chn].Delay;
            }
            FrameBuild.BuildDelaysFrame(CSysMess.CurDevRow, dly, 0x15);
        }

        /// <summary>
        /// In graphic mode, draws a line from each visible speaker's SpkLeft/SpkTop point, offset
        /// by the control's position, to the marker centre. Because the marker lives in pBox,
        /// pBox.Left and pBox.Top are added to reach pBox1 coordinates. The lines are drawn onto an
        /// off-screen bitmap and copied onto the control in a single DrawImage call.
        /// </summary>
        private void pBox1_Paint(object sender, PaintEventArgs e)
        {
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.DelayMode.DelayMd.Mode == 0) return;
            var image = new Bitmap(this.pBox1.Width, this.pBox1.Height);
            var g = Graphics.FromImage(image);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var _g = e.Graphics;
            var _p = new Pen(Color.FromArgb(250, 93, 185, 221), 1.5f);
            _g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Control ctr in this.pBox1.Controls)
            {
                if (!(ctr is SpeakControl)) continue;
                var sk = ctr as SpeakControl;
                if (!sk.Visible) continue;
                g.DrawLine(_p, sk.SpkLeft + sk.Left, sk.SpkTop + sk.Top, this.btn_p.Left + this.btn_p.Width / 2 + pBox.Left, this.btn_p.Top + this.btn_p.Height / 2 + pBox.Top);
            }
            _g.DrawImage(image, 0, 0);
            image.Dispose();
            g.Dispose();
            _p.Dispose();
        }

        #endregion
        /// <summary>
        /// Adds an extended window style bit to the parameters used whenever this form's window
        /// handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// The mode button repeats the bypass, parameter or graphic rule from RefreshDelay, so its
        /// label matches the menu item texts set below.
        /// </summary>
        public void SetLanguage()
        {
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            this.btn_DelayMd.Text = mess.DelayList["Out0"].Delay.Bypass == 1 ? AppCommon.GetText("C0062") : mess.DelayMode.DelayMd.Mode == 0 ? AppCommon.GetText("C0018") : AppCommon.GetText("C0019");
            this.btn_DelayMd.Refresh();
            this.ts_Grap.Text = AppCommon.GetText("C0019");
            this.ts_Param.Text = AppCommon.GetText("C0018");
            this.ts_Bypass.Text = AppCommon.GetText("C0062");

            // Each unit item gets the C0020 text followed by the unit taken from its name (ts_cm
            // gives that text plus cm), and the unit button shows the same for the current _unit.
            foreach (ToolStripMenuItem ts in this.pMenu_Delay.Items)
            {
                var text = ts.Name.Replace("ts_", "");
                ts.Text = AppCommon.GetText("C0020") + text;
            }
            this.btn_Delay.Text = AppCommon.GetText("C0020") + this._unit;
            this.btn_Delay.Refresh();
        }
    }
}
