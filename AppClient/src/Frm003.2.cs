using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using WinCtls;
using DevOpt;
using System.Drawing;

namespace AppClient
{
    public partial class Frm003 : BaseForm, IForm, ILangForm
    {
        #region 构造函数
        public Frm003()
        {
            InitializeComponent();
            AppCommon.SetMenuTag(pMenu_Delay);
            // The boosters use whole dB steps, overriding the designer's one decimal place.
            // bass_ValueChanged parses the text as Int16 and relies on this.
            upTxt_1.Places = 0;
            upTxt_2.Places = 0;
            upTxt_3.Places = 0;
            upTxt_0.Places = 0;
            foreach (Control c in pnl_Save.Controls)
            {
                if (!(c is MyBaseButton)) continue;
                MyBaseButton btn = c as MyBaseButton;
                btn.Click += new EventHandler(btn_Save_Click);
            }
            foreach (Control c in pnl_Load.Controls)
            {
                if (!(c is MyBaseButton)) continue;
                MyBaseButton btn = c as MyBaseButton;
                btn.Click += new EventHandler(btn_Load_Click);
            }
            foreach (Control c in pBox1.Controls)
            {
                if (c is SpeakControl)
                {
                    SpeakControl speak = c as SpeakControl;
                    speak.Click += new EventHandler(delay_Click);
                }
            }
            foreach (ToolStripMenuItem item in pMenu_Delay.Items) item.Click += new EventHandler(unit_Click);
            // This fires for every device reply, but only matters while a preset load runs.
            UsbDataSend.DataReceived += new UsbDataSend.IoEvents(DataReceived); //注册读取数据返回事件
            //参数计算
            upt_Delay.Places = 2;
            upt_Delay.ButtonIncrement = 0.01f;
            upt_Delay.LeftRightKeyIncrement = 0.02f;
            upt_Delay.UpDownKeyIncrement = 0.01f;
            upt_Delay.MouseWheelIncrement = 0.02f;
            // The page starts in ms to match _delayUnit. Two places give 0.01 ms steps, one stored
            // unit each.
            upt_Delay.MaxValue = _maxDelay;
            upt_Delay.Unit = "";
        }
        #endregion

        #region 字段属性
        private string _chn = "Out0";
        private Queue<byte[]> _datalist = new Queue<byte[]>();//轮询数据队列
        private bool _isRead = false;//是否正在读取数据
        private string _delayUnit = "ms";//延时单位
        private string _delayChn = "Out0";//待发送延时的通道
        /// <summary>
        /// 最大延时，以总衰减为25ms做考虑
        /// </summary>
        private float _maxDelay = 25f;
        /// <summary>
        /// 通道
        /// </summary>
        public string Chn { get { return _chn; } set { _chn = value; RefreshForm(); } }
        public int BtBottom { get { return myPanel5.Bottom; } }
        #endregion

        #region 方法
        public void InitilFrom()
        {
            // This sets the field directly, so unlike Chn it does not refresh the page.
            _chn = "Out0";
        }
        /// <summary>
        /// 刷新页面数据
        /// </summary>
        public void RefreshForm()
        {
            //刷新通道延时
            RefreshDelay();
            //1.重低音增强
            this.upTxt_0.Value = CSysMess.Dm.BoosterList[0].Value;
            this.upTxt_1.Value = CSysMess.Dm.BoosterList[1].Value;
            this.upTxt_2.Value = CSysMess.Dm.BoosterList[2].Value;
            this.upTxt_3.Value = CSysMess.Dm.BoosterList[3].Value;
            //2.硬件存档名称
            foreach (Control c in pnl_Save.Controls)
            {
                if (!(c is MyBaseButton)) continue;
                MyBaseButton btn = c as MyBaseButton;
                // The preset id comes from the button name, not its caption: p_2..p_7 show 1..6
                // but address slots 2..7.
                byte id = byte.Parse(btn.Name.Replace("p_", ""));
                btn.ForeColor = (CSysMess.Dm.PstInfo.Current == id ? Color.Red : Color.DarkGray);
            }
            foreach (Control c in pnl_Load.Controls)
            {
                if (!(c is MyBaseButton)) continue;
                MyBaseButton btn = c as MyBaseButton;
                byte id = byte.Parse(btn.Name.Replace("l_", ""));
                btn.ForeColor = (CSysMess.Dm.PstInfo.Current == id ? Color.Red : Color.DarkGray);
            }
            if (_delayUnit == "ms")
            {
                // DelayList stores time in hundredths of a millisecond, so Time 1250 shows as
                // 12.50 ms. Any unit other than ms and cm is shown in inches.
                this.upt_Delay.Value = CSysMess.Dm.DelayList[_chn].Time / 100F;
            }
            else if (_delayUnit == "cm")
            {
                this.upt_Delay.Value = AppCommon.MsToOther(CSysMess.Dm.DelayList[_chn].Time / 100F, "cm");
            }
            else
            {
                this.upt_Delay.Value = AppCommon.MsToOther(CSysMess.Dm.DelayList[_chn].Time / 100F, "in");
            }
        }
        /// <summary>
        /// 刷新通道延时
        /// </summary>
        private void RefreshDelay()
        {
            // An empty string means the channel has no linked partner.
            string chn = AppCommon.FindOtherChannel(_chn);
            foreach (Control c in this.pBox1.Controls)
            {
                if (!(c is SpeakControl)) continue;
                SpeakControl speak = c as SpeakControl;
                DataRow[] rows = AppCommon.OutSetDt.Select("Site=" + speak.SiteY + " and Side=" + speak.SideX + " and Spk=" + speak.Speaker);
                // A speaker is shown only if the output setup table has a row for its site, side
                // and speaker.
                speak.Used = rows.Length == 0 ? false : true;
                speak.Visible = speak.Used;
                //剔除低音轮廓喇叭
                if (speak.SiteY == 2)
                {
                    DataRow[] rows2 = AppCommon.OutSetDt.Select("Site=" + speak.SiteY);
                    if (rows2.Length == 1)
                    {
                        // A lone speaker at site 2 is centred: (217 - 19) / 2 = 99.
                        speak.Left = (this.Width - speak.Width) / 2;
                    }
                    else
                    {
                        if (speak.Speaker == 4)
                        {
                            speak.Left = 83;
                        }
                        else
                        {
                            speak.Left = 117;
                        }
                    }
                }

                if (speak.Used)
                {
                    // The channel comes from the setup table and replaces the value set in the
                    // designer.
                    speak.Channel = rows[0]["chn"].ToString();
                    speak.Selected = speak.Channel == _chn ? true : false;
                }
                else
                {
                    speak.Channel = "";
                }
                // Hidden speakers keep the selection set above and skip the link logic.
                if (!speak.Visible) continue;
                //为链接对象设置选中状态
                if (chn != "")
                {
                    // With a link, both the current channel and its partner are shown as selected.
                    speak.Selected = speak.Channel == chn;
                    if (speak.Channel == _chn) speak.Selected = true;
                }
            }
        }
        /// <summary>
        /// 单级输出按钮点击
        /// </summary>
        private void delay_Click(object sender, EventArgs e)
        {
            SpeakControl speak = sender as SpeakControl;
            // The Chn setter calls RefreshForm.
            this.Chn = speak.Channel;

            //刷新链接控制
            //影响EQ的3个页面
            Frm002 frm002 = AppCommon.OpenForm["Frm002"] as Frm002;
            // All three forms must be registered in AppCommon.OpenForm, because the results are
            // used without a null check.
            frm002.Chn = this.Chn;
            Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm001.Chn = this.Chn;
            Frm004 frm004 = AppCommon.OpenForm["Frm004"] as Frm004;
            frm004.Chn = this.Chn;
            //设置焦点
            speak.SetFouse();
        }
        /// <summary>
        /// 低音增强改变事件
        /// </summary>
        private void bass_ValueChanged(object sender, EventArgs e)
        {
            UpDownText txt = sender as UpDownText;
            // The booster index is the suffix of the control name: upTxt_2 gives 2.
            byte id = Convert.ToByte(txt.Name.Split('_')[1]);
            CSysMess.Dm.BoosterList[id].Value = Convert.ToInt16(txt.Value.ToString());
            if (this.tm_Booster.Enabled && this.tm_Booster.Channel != id.ToString())
            {
                byte[] pbuf = null;
                AmFunBuild.BoosterSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.BoosterList[Convert.ToByte(this.tm_Booster.Channel)], true, ref pbuf);
            }
            this.tm_Booster.Channel = id.ToString();
            // The timer collects a burst of changes into one send, 150 ms after they stop or slow.
            this.tm_Booster.Enabled = true;
        }
        /// <summary>
        /// 定义低音增强定时器
        /// </summary>
        private void tm_Booster_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            MyTimer tm = sender as MyTimer;
            // Disabled first so each burst sends once. The value sent is read now, so changes made
            // while the timer waited are included.
            tm.Enabled = false;
            byte[] wbuf = null;
            byte id = Convert.ToByte(tm.Channel);
            AmFunBuild.BoosterSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.BoosterList[id], true, ref wbuf);
        }
        /// <summary>
        /// 保存预设按钮点击
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            MyBaseButton btn = sender as MyBaseButton;
            // Same name rule as RefreshForm: p_2 is slot 2. Valids and PstNames are indexed by
            // that slot number.
            byte id = byte.Parse(btn.Name.Replace("p_", ""));
            // An occupied slot (Valids 1) needs confirmation before it is overwritten.
            if (CSysMess.Dm.PstInfo.Valids[id] == 1)
            {
                DialogResult dr = AppCommon.ShowYesNoQuestion("M0010");
                if (dr != DialogResult.Yes) return;
            }
            byte[] wbuf = null;
            AmFunBuild.PstSave(CSysMess.Dm.DevInfo.ProId, id, btn.Text, true, ref wbuf);
            // Local state is updated right after the save frame is built, without waiting for a
            // device reply.
            CSysMess.Dm.PstInfo.Valids[id] = 1;
            CSysMess.Dm.PstNames[id] = btn.Text;
            CSysMess.Dm.PstInfo.Current = id;
            this.RefreshForm();
        }
        /// <summary>
        /// 加载预设按钮点击
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            byte id = byte.Parse(btn.Name.Replace("l_", ""));
            if (!CSysMess.Dm.Online) return;
            DialogResult dr = AppCommon.ShowYesNoQuestion("M0005");
            if (dr != DialogResult.Yes)
            {
                // After a refused load, the page is redrawn so the current preset is marked again.
                this.RefreshForm();
                return;
            }
            CallPreset(id);
        }
        /// <summary>
        /// 读取设备的预存信息
        /// </summary>
        private void CallPreset(byte id)
        {
            if (!CSysMess.Dm.Online) return;

            FrmBar frmbar = null;
            FrmMain frmMain = FindMain();
            // An existing bar on the main form is reused instead of adding a second one.
            if (frmMain.Controls.ContainsKey("FrmBar"))
            {
                frmbar = frmMain.Controls["FrmBar"] as FrmBar;
            }
            else
            {
                frmbar = new FrmBar();
                frmbar.ProStyle = FrmBar.Style.ProcessBar;
                // The bar is hosted as a borderless child of the main form, centred in it.
                frmbar.TopLevel = false;
                frmbar.FormBorderStyle = FormBorderStyle.None;
                frmbar.Show();
                frmbar.Top = (frmMain.Height - frmbar.Height) / 2;
                frmbar.Left = (frmMain.Width - frmbar.Width) / 2;
                frmMain.Controls.Add(frmbar);
                frmbar.BringToFront();
            }
            this._datalist = AppCommon.GetDevPresetData(id);
            byte[] outbuf = null;
            AmFunBuild.PstLoad(CSysMess.Dm.DevInfo.ProId, id, false, ref outbuf);
            // The load frame goes last in the queue, after the requests from GetDevPresetData, so
            // it is sent only after those have been answered.
            this._datalist.Enqueue(outbuf);
            // Maximum counts every frame, including the one sent just below.
            frmbar.Maximum = this._datalist.Count;
            CSysMess.Dm.PstInfo.Current = id;
            // Set before the first frame is queued, so DataReceived does not drop the reply to
            // that frame.
            this._isRead = true;
            // Only the first frame is sent here. Each reply in DataReceived sends the next one, so
            // only one request is ever waiting for an answer.
            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
        }
        /// <summary>
        /// 查找主窗体
        /// </summary>
        private FrmMain FindMain()
        {
            // The match is by Name. Callers use the result without a null check, so the main form
            // must be open.
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name != "FrmMain") continue;
                FrmMain frm = f as FrmMain;
                return frm;
            }
            return null;
        }
        /// <summary>
        /// 延时单位按钮点击
        /// </summary>
        private void btn_Delay_Click(object sender, EventArgs e)
        {
            pMenu_Delay.Show(btn_Delay, 0, btn_Delay.Height + 1);
        }
        /// <summary>
        /// 延时单位菜单点击
        /// </summary>
        private void unit_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = sender as ToolStripMenuItem;
            btn_Delay.Text = ts.Text;
            string[] ores = ts.Name.Split('_');
            // Item names are ts_ms, ts_cm and ts_inch. "inch" falls to the last branch.
            this._delayUnit = ores[1];

            if (_delayUnit == "ms")
            {
                upt_Delay.Places = 2;
                upt_Delay.ButtonIncrement = 0.01f;
                upt_Delay.LeftRightKeyIncrement = 0.02f;
                upt_Delay.UpDownKeyIncrement = 0.01f;
                upt_Delay.MouseWheelIncrement = 0.02f;
                upt_Delay.MaxValue = _maxDelay;
                this.upt_Delay.Value = CSysMess.Dm.DelayList[_chn].Time / 100F;
            }
            else if (_delayUnit == "cm")
            {
                upt_Delay.Places = 1;
                upt_Delay.ButtonIncrement = 1;
                upt_Delay.LeftRightKeyIncrement = 2;
                upt_Delay.UpDownKeyIncrement = 1;
                upt_Delay.MouseWheelIncrement = 2;
                upt_Delay.MaxValue = AppCommon.MsToOther(_maxDelay, "cm");
                this.upt_Delay.Value = AppCommon.MsToOther(CSysMess.Dm.DelayList[_chn].Time / 100F, "cm");
            }
            else
            {
                upt_Delay.Places = 0;
                upt_Delay.ButtonIncrement = 1;
                upt_Delay.LeftRightKeyIncrement = 2;
                upt_Delay.UpDownKeyIncrement = 1;
                upt_Delay.MouseWheelIncrement = 2;
                upt_Delay.MaxValue = AppCommon.MsToOther(_maxDelay, "in");
                this.upt_Delay.Value = AppCommon.MsToOther(CSysMess.Dm.DelayList[_chn].Time / 100F, "in");
            }
        }
        /// <summary>
        /// 延时调节控件值改变
        /// </summary>
        private void upt_Delay_ValueChanged(object sender, EventArgs e)
        {
            if (_delayUnit == "ms")
            {
                // The value is stored back in hundredths of a millisecond: 12.34 ms becomes 1234.
                // The 25 ms limit gives 2500, which fits in UInt16.
                CSysMess.Dm.DelayList[_chn].Time = System.Convert.ToUInt16(upt_Delay.Value * 100F);
            }
            else if (_delayUnit == "cm")
            {
                float ms = AppCommon.OtherToMs(upt_Delay.Value, "cm");
                CSysMess.Dm.DelayList[_chn].Time = System.Convert.ToUInt16(ms * 100F);
            }
            else
            {
                float ms = AppCommon.OtherToMs(upt_Delay.Value, "in");
                CSysMess.Dm.DelayList[_chn].Time = System.Convert.ToUInt16(ms * 100F);
            }
            if (this.tm_Delay.Enabled && _delayChn != _chn)
            {
                byte[] pbuf = null;
                AmFunBuild.ChDelaySet(CSysMess.Dm.DevInfo.ProId, 0, byte.Parse(_delayChn.Replace("Out", "")), CSysMess.Dm.DelayList[_delayChn], true, ref pbuf);
            }
            _delayChn = _chn;
            this.tm_Delay.Enabled = true;
        }
        /// <summary>
        /// 通道延时改变定时器
        /// </summary>
        private void tm_Delay_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Same debounce as the booster timer, with a 200 ms interval.
            this.tm_Delay.Enabled = false;
            byte[] wbuf = null;
            // Channel names must be "Out" followed by a number: "Out3" gives 3.
            byte chnId = byte.Parse(_delayChn.Replace("Out", ""));
            AmFunBuild.ChDelaySet(CSysMess.Dm.DevInfo.ProId, 0, chnId, CSysMess.Dm.DelayList[_delayChn], true, ref wbuf);
        }
        /// <summary>
        /// 接收数据处理函数
        /// </summary>
        private void DataReceived(byte[] write, byte[] recdata, ushort comId)
        {
            // Invoke throws if the form has no window handle yet. Replies are ignored unless a
            // preset load is running.
            if (!this.IsHandleCreated) return;
            if (!this._isRead) return;
            this.Invoke(new MethodInvoker(
                delegate ()
                {
                    FrmMain f = FindMain();
                    FrmBar fb = f.Controls["FrmBar"] as FrmBar;
                    if (fb == null) return;
                    // The queue is empty only after the reply to the last frame, so the bar closes
                    // and the main form refreshes once all frames are answered.
                    if (_datalist.Count == 0)
                    {
                        _isRead = false;
                        fb.BarValue = fb.Maximum;
                        fb.Close();
                        f.RefreshForm();
                        return;
                    }
                    // With 5 frames, the first four replies set the bar to 1..4, and the fifth
                    // reply finds the queue empty and closes it.
                    fb.BarValue = fb.Maximum - _datalist.Count;
                    UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                }
            ));
        }
        #region 多语言设计
        public void SetLanguage()
        {
            myLable9.Text = AppCommon.GetText("C0036");
            myLable10.Text = AppCommon.GetText("C0037");
            this.ts_ms.Text = AppCommon.GetText("C0038");
            this.ts_cm.Text = AppCommon.GetText("C0039");
            this.ts_inch.Text = AppCommon.GetText("C0040");
            this.myLable3.Text = AppCommon.GetText("C0054");
            this.myLable4.Text = AppCommon.GetText("C0055");
            this.myLable6.Text = AppCommon.GetText("C0080");
            this.myLable8.Text = AppCommon.GetText("C0081");
            this.myLable7.Text = AppCommon.GetText("C0082");
            this.myLable1.Text = AppCommon.GetText("C0083");
            // The unit button keeps showing the chosen unit after a language change.
            if (_delayUnit == "ms")
            {
                this.btn_Delay.Text = AppCommon.GetText("C0038");
            }
            else if (_delayUnit == "cm")
            {
                this.btn_Delay.Text = AppCommon.GetText("C0039");
            }
            else
            {
                this.btn_Delay.Text = AppCommon.GetText("C0040");
            }
        }
        #endregion
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams paras = base.CreateParams;
                // WS_EX_COMPOSITED: the form and its children paint double-buffered, which cuts
                // flicker when many speaker icons redraw.
                paras.ExStyle |= 0x02000000;
                return paras;
            }
        }

        private void Frm003_Resize(object sender, EventArgs e)
        {
            AppCommon.SetMenuSize(pMenu_Delay, 5);
        }
    }
}
