/*
 * Mirrors one output channel of the shared device model in DevOpt.CSysMess.Dm into this panel and
 * sends the user's edits back to the device. The current channel lives in _chn and keys DelayList.
 * RefreshForm and RefreshDelay copy model values into the controls: speaker icons, the delay box
 * in the chosen unit, four booster boxes and preset button labels. Delay and booster edits first
 * write the model, then arm a timer; the timer's Elapsed handler builds and sends the command. A
 * preset load queues packets in _datalist and sends only the first. DataReceived sends each
 * following packet as a reply arrives, until the queue is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    public partial class Frm003 : BaseForm, IForm, ILangForm
    {
        #region 属性及变量

        /// <summary>
        /// Assigning this property reloads the whole panel through RefreshForm. InitilFrom writes
        /// _chn directly and so does not refresh.
        /// </summary>
        public string Chn
        {
            get { return _chn; }
            set
            {
                if (tm_Delay.Enabled) tm_Delay_Elapsed(tm_Delay, null);
                _chn = value;
                RefreshForm();
            }
        }

        public int BtBottom
        {
            get { return myPanel5.Bottom; }
        }

        #region 变量

        /// <summary>
        /// Must have the form "Out" plus a number, because tm_Delay_Elapsed parses the digits after
        /// "Out" as the channel id.
        /// </summary>
        private string _chn = "Out0";
        /// <summary>
        /// Holds the preset-load packets still to be sent. It is filled in CallPreset and drained
        /// one packet per reply in DataReceived.
        /// </summary>
        private Queue<Byte[]> _datalist = new Queue<Byte[]>();
        /// <summary>
        /// True only while a preset load is in progress; DataReceived ignores every reply while it
        /// is false.
        /// </summary>
        private Boolean _isRead = false;
        /// <summary>
        /// "ms" and "cm" have their own branches; any other value, including "inch", is handled as
        /// inches.
        /// </summary>
        private string _delayUnit = "ms";
        /// <summary>
        /// The delay limit in milliseconds. For cm and inch the limit is this value converted with
        /// AppCommon.MsToOther.
        /// </summary>
        private float _maxDelay = 25f;

        #endregion

        #endregion

        #region 构造函数

        public Frm003()
        {
            InitializeComponent();
            AppCommon.SetMenuTag(pMenu_Delay);
            AppCommon.SetMenuTag(pMenu_Del);
            // The boosters show whole numbers, matching the Int16 that bass_ValueChanged stores in
            // BoosterList.
            upTxt_1.Places = 0;
            upTxt_2.Places = 0;
            upTxt_3.Places = 0;
            upTxt_0.Places = 0;

            // 读取和存储
            foreach (Control c in pnl_Save.Controls)
            {
                if (!(c is MyBaseButton)) continue;
                MyBaseButton b = c as MyBaseButton;
                b.Click += new EventHandler(this.btn_Save_Click);
                b.MouseUp += new MouseEventHandler(this.btn_Save_MouseUp);
            }
            foreach (Control c in pnl_Load.Controls)
            {
                if (!(c is MyBaseButton)) continue;
                MyBaseButton b = c as MyBaseButton;
                b.Click += new EventHandler(this.btn_Load_Click);
            }

            foreach (Control c in pBox1.Controls)
            {
                if (c is SpeakControl)
                {
                    SpeakControl b = c as SpeakControl;
                    b.Click += new EventHandler(this.delay_Click);

                }
            }

            foreach (ToolStripMenuItem c in pMenu_Delay.Items)
                c.Click += new EventHandler(unit_Click);

            // Device replies arrive through this event. DataReceived moves its work onto the UI
            // thread with Invoke before it touches controls.
            DevOpt.UsbDataSend.DataReceived += new DevOpt.UsbDataSend.IoEvents(DataReceived);

            // These ms settings are overwritten by SetDelayMaxMin as soon as InitilFrom applies
            // the saved unit.
            upt_Delay.Places = 2;
            upt_Delay.ButtonIncrement = 0.01f;
            upt_Delay.LeftRightKeyIncrement = 0.01f;
            upt_Delay.UpDownKeyIncrement = 0.01f;
            upt_Delay.MouseWheelIncrement = 0.01f;
            upt_Delay.MaxValue = _maxDelay;
            upt_Delay.Unit = "";
        }

        #endregion

        #region 初始化

        /// <summary>
        /// Resets the channel to Out0 without refreshing, loads the delay unit from the saved
        /// system settings and sets the delay box limits for that unit.
        /// </summary>
        public void InitilFrom()
        {
            _chn = "Out0";
            _delayUnit = DevOpt.CSysMess.SystemSet.DelayUnit;
            SetDelayMaxMin();
        }

        #endregion

        #region 刷新
        public void RefreshForm()
        {
            RefreshDelay();

            // Index 0 to 3 of BoosterList map to upTxt_0 to upTxt_3: treble, mid, bass and
            // sub-bass, in the order of their labels.
            upTxt_0.Value = DevOpt.CSysMess.Dm.BoosterList[0].Value;
            upTxt_1.Value = DevOpt.CSysMess.Dm.BoosterList[1].Value;
            upTxt_2.Value = DevOpt.CSysMess.Dm.BoosterList[2].Value;
            upTxt_3.Value = DevOpt.CSysMess.Dm.BoosterList[3].Value;

            // 存档按钮
            foreach (Control c in pnl_Save.Controls)
            {
                if (!(c is MyBaseButton)) continue;
                MyBaseButton b = c as MyBaseButton;
                // The digits after the prefix give the slot id; for example p_4 gives 4. Slots run
                // from 2 to 7, and by default each button shows id-1. The slot equal to
                // PstInfo.Current is drawn red.
                byte id = Byte.Parse(b.Name.Replace("p_", ""));
                b.ForeColor = (DevOpt.CSysMess.Dm.PstInfo.Current == id) ? Color.Red : Color.DarkGray;
                // If a slot has no stored name, the button keeps its current label.
                if (DevOpt.CSysMess.Dm.PstNames[id] != null) b.Text = DevOpt.CSysMess.Dm.PstNames[id];
            }
            // 加载按钮
            foreach (Control c in pnl_Load.Controls)
            {
                if (!(c is MyBaseButton)) continue;
                MyBaseButton b = c as MyBaseButton;
                byte id = Byte.Parse(b.Name.Replace("l_", ""));
                b.ForeColor = (DevOpt.CSysMess.Dm.PstInfo.Current == id) ? Color.Red : Color.DarkGray;
                if (DevOpt.CSysMess.Dm.PstNames[id] != null) b.Text = DevOpt.CSysMess.Dm.PstNames[id];
            }

            // DelayList stores Time in hundredths of a millisecond, so a Time of 1250 shows as
            // 12.5 ms.
            if (_delayUnit == "ms")
            {
                upt_Delay.Places = 3;
                upt_Delay.Value = DevOpt.CSysMess.Dm.DelayList[_chn].Time / 100f;
            }
            else if (_delayUnit == "cm")
            {
                upt_Delay.Places = 2;
                float value = AppCommon.MsToOther(DevOpt.CSysMess.Dm.DelayList[_chn].Time / 100f, "cm");
                // Limits the converted value to the MaxValue that SetDelayMaxMin set for this
                // unit.
                upt_Delay.Value = (value > upt_Delay.MaxValue ? upt_Delay.MaxValue : value);
            }
            else
            {
                upt_Delay.Places = 2;
                float value = AppCommon.MsToOther(DevOpt.CSysMess.Dm.DelayList[_chn].Time / 100f, "in");
                upt_Delay.Value = (value > upt_Delay.MaxValue ? upt_Delay.MaxValue : value);
            }
        }

        /// <summary>
        /// Shows only the speaker icons whose Site, Side and Speaker match a row in OutSetDt, and
        /// gives each one the channel from that row's chn column. It highlights the icon for _chn
        /// and, when FindOtherChannel returns a non-empty name, the icon for that channel as well.
        /// </summary>
        public void RefreshDelay()
        {
            string other = AppCommon.FindOtherChannel(_chn);
            foreach (Control c in pBox1.Controls)
            {
                if (!(c is SpeakControl)) continue;
                SpeakControl ctl = c as SpeakControl;
                DataRow[] row = AppCommon.OutSetDt.Select("Site=" + ctl.SiteY.ToString() + " and Side=" + ctl.SideX.ToString()
                    + " and Spk=" + ctl.Speaker.ToString());
                ctl.Used = (row.Length == 0) ? false : true;
                ctl.Visible = ctl.Used;
                // The layout places icons by their Site value. A single row with Site 2 is
                // centred: (217-19)/2 = 99. With more Site 2 rows, Speaker 4 goes to x 83 and the
                // others go to x 117.
                if (ctl.SiteY == 2)
                {
                    DataRow[] rows = AppCommon.OutSetDt.Select("Site=" + ctl.SiteY.ToString());

                    if (rows.Length == 1)
                    {
                        ctl.Left = (this.Width - ctl.Width) / 2;
                    }
                    else
                    { 
                        if (ctl.Speaker == 4)
                        {
                            ctl.Left = 83;
                        }
                        else
                        {
                            ctl.Left = 117;
                        }
                    }
                }
                if (ctl.Used)
                {
                    ctl.Channel = row[0]["chn"].ToString();
                    ctl.Selected = (ctl.Channel == _chn) ? true : false;
                }
                else
                {
                    ctl.Channel = "";
                }
                // Hidden icons skip the paired-channel pass below.
                if (!ctl.Visible) continue;
                if (other != "")
                {
                    // This line overwrites the selection set earlier, so the next line marks the
                    // current channel again.
                    ctl.Selected = (ctl.Channel == other);
                    if (ctl.Channel == _chn) ctl.Selected = true;
                }
            }
        }

        #endregion

        #region 喇叭事件

        /// <summary>
        /// The clicked icon's channel becomes current here, and the Chn setter refreshes this
        /// panel. The channel is then passed to Frm002, Frm001 and Frm004, so those forms must
        /// already be in AppCommon.OpenForm.
        /// </summary>
        void delay_Click(object sender, EventArgs e)
        {
            SpeakControl c = sender as SpeakControl;
            Chn = c.Channel;
            Frm002 f2 = AppCommon.OpenForm["Frm002"] as Frm002;
            f2.Chn = this.Chn;
            Frm001 f1 = AppCommon.OpenForm["Frm001"] as Frm001;
            f1.Chn = this.Chn;
            Frm004 f4 = AppCommon.OpenForm["Frm004"] as Frm004;
            f4.Chn = this.Chn;
            c.SetFouse();

           
        }

        #endregion

        #region 低音加强

        private void bass_ValueChanged(object sender, EventArgs e)
        {
            UpDownText c = sender as UpDownText;
            // The control name gives the index; for example upTxt_2 gives 2.
            byte id = Convert.ToByte(c.Name.Split('_')[1]);
            DevOpt.CSysMess.Dm.BoosterList[id].Value = Convert.ToInt16(c.Value.ToString());
            // A pending change to another box is sent at once, before the timer is rearmed for
            // this one.
            if (tm_Booster.Enabled && tm_Booster.Channel != id.ToString()) tm_Booster_Elapsed(tm_Booster, null);
            tm_Booster.Channel = id.ToString();
            tm_Booster.Enabled = true;
        }

        private void tm_Booster_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabling the timer first means each time the timer is armed, one command is sent.
            tm_Booster.Enabled = false;
            Byte[] data = null;
            byte id = Convert.ToByte(tm_Booster.Channel);
            DevOpt.AmFunBuild.BoosterSet(DevOpt.CSysMess.Dm.DevInfo.ProId, DevOpt.CSysMess.Dm.BoosterList[id], true, ref data);
        }

        #endregion

        #region 预设功能

        // 删除
        private void btn_Save_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            MyBaseButton c = sender as MyBaseButton;
            // The menu's Tag records which save button was clicked, so ts_Del_Click knows which
            // slot to delete.
            pMenu_Del.Tag = c;
            pMenu_Del.Show(c, 0, c.Height + 1);
        }
        // 删除
        private void ts_Del_Click(object sender, EventArgs e)
        {
            // This handler is wired to the pMenu_Del strip. It runs only while the device is
            // online and after the user confirms.
            if (!DevOpt.CSysMess.Dm.Online) return;
            if (AppCommon.ShowYesNoQuestion("M0026") != DialogResult.Yes) return;
            MyBaseButton pst = pMenu_Del.Tag as MyBaseButton;
            Byte id = Byte.Parse(pst.Name.Replace("p_", ""));
            Byte[] data = null;
            DevOpt.AmFunBuild.PstDel(DevOpt.CSysMess.Dm.DevInfo.ProId, id, true, ref data);
            DevOpt.CSysMess.Dm.PstInfo.Valids[id] = 0;

            // After deletion, both the save button and the load button for the slot go back to the
            // default label id-1; for example slot 4 shows "3".
            pst.Text = (id-1).ToString();
            DevOpt.CSysMess.Dm.PstNames[id] = (id-1).ToString();
            MyBaseButton pst2 = pnl_Load.Controls["l_" + id.ToString()] as MyBaseButton;
            pst2.Text = DevOpt.CSysMess.Dm.PstNames[id];
            AppCommon.ShowTips("M0025");
        }

        // 保存
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!DevOpt.CSysMess.Dm.Online) return;
            MyBaseButton c = sender as MyBaseButton;
            Byte id = Byte.Parse(c.Name.Replace("p_", ""));
            // Slots 2 to 4 need PresetAdmin. Without PresetAdmin, slots 5 and above can be saved
            // only while the current preset is already 5 or higher. For example, with current
            // preset 3 and no PresetAdmin, clicking p_6 shows tip M0016 and stops.
            if ((id > 1) && (id < 5))
            {
                if (!DevOpt.CSysMess.PresetAdmin)
                {
                    AppCommon.ShowTips("M0016");
                    return;
                }
            }
            else if (id >= 5)
            {
                if (!DevOpt.CSysMess.PresetAdmin)
                {
                    if (DevOpt.CSysMess.Dm.PstInfo.Current < 5)
                    {
                        AppCommon.ShowTips("M0016");
                        return;
                    }
                }
            }
            // Asks before overwriting a slot that is already marked valid.
            if (DevOpt.CSysMess.Dm.PstInfo.Valids[id] == 1)
            {
                if (AppCommon.ShowYesNoQuestion("M0010") != DialogResult.Yes) return;
            }

            // Frm013 edits the preset name, starting from the button's current label. Cancelling
            // it sends nothing.
            Frm013 frm = new Frm013();
            frm.Par = c.Text;
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK) return;
            c.Text = frm.Par;
            Byte[] data = null;
            DevOpt.AmFunBuild.PstSave(DevOpt.CSysMess.Dm.DevInfo.ProId, id, c.Text, true, ref data);
            DevOpt.CSysMess.Dm.PstInfo.Valids[id] = 1;
            DevOpt.CSysMess.Dm.PstNames[id] = c.Text;
            // Making this slot current lets RefreshForm draw it red.
            DevOpt.CSysMess.Dm.PstInfo.Current = id;
            RefreshForm();
        }
        // 加载
        private void btn_Load_Click(object sender, EventArgs e)
        {
            MyBaseButton c = sender as MyBaseButton;
            Byte id = Byte.Parse(c.Name.Replace("l_", ""));
            if (!DevOpt.CSysMess.Dm.Online) return;
            // Declining the load runs RefreshForm, which redraws the buttons from the model.
            if (AppCommon.ShowYesNoQuestion("M0005") != DialogResult.Yes)
            {
                RefreshForm();
            }
            else
                CallPreset(id);
        }

        /// <summary>
        /// This method needs FrmMain to be open. It reuses a FrmBar already among FrmMain's
        /// controls, or creates a borderless child bar centred in FrmMain.
        /// </summary>
        private void CallPreset(byte id) 
        {
            if (!DevOpt.CSysMess.Dm.Online) return;
            FrmBar bar = null;
            FrmMain main = FindMain();
            if (main.Controls.ContainsKey("FrmBar"))
            {
                bar = main.Controls["FrmBar"] as FrmBar;
            }
            else
            {
                bar = new FrmBar();
                bar.ProStyle = FrmBar.Style.ProcessBar;
                bar.TopLevel = false;
                bar.FormBorderStyle = FormBorderStyle.None;
                bar.Show();
                bar.Top = (main.Height - bar.Height) / 2;
                bar.Left = (main.Width - bar.Width) / 2;
                main.Controls.Add(bar);
                bar.BringToFront();
            }

            Byte[] data = null;

            DevOpt.AmFunBuild.PstLoad(DevOpt.CSysMess.Dm.DevInfo.ProId, id, false, ref data);
            // The PstLoad packet goes first, followed by the preset data packets from
            // GetDevPresetData.
            _datalist.Enqueue(data);
            Queue<Byte[]> list = AppCommon.GetDevPresetData(id);
            while (list.Count > 0) _datalist.Enqueue(list.Dequeue());
            // Maximum counts every packet before any is sent; for example, 1 PstLoad packet plus
            // 20 data packets gives 21.
            bar.Maximum = _datalist.Count;
            DevOpt.CSysMess.Dm.PstInfo.Current = id;
            // _isRead is set before the first packet is queued, so the reply to that packet is
            // handled by DataReceived.
            _isRead = true;
            DevOpt.UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
        }

        /// <summary>
        /// Finds the main form by its Name and returns null if it is not open.
        /// </summary>
        private FrmMain FindMain()
        {
            foreach (Form c in Application.OpenForms)
            {
                if (c.Name != "FrmMain") continue;
                FrmMain main = c as FrmMain;
                return main;
            }
            return null;
        }

        #endregion

        #region 延时
        // 延时单位
        private void btn_Delay_Click(object sender, EventArgs e)
        {
            pMenu_Delay.Show(btn_Delay, 0, btn_Delay.Height + 1);
        }

        /// <summary>
        /// In ms the step is 0.01 and the limit is 25. In cm and inches the step is 1 and the limit
        /// is 25 ms converted to that unit. MaxValue is set before Value so the clamp uses the new
        /// limit.
        /// </summary>
        private void SetDelayMaxMin()
        {
            if (_delayUnit == "ms")
            {
                upt_Delay.Places = 3;
                upt_Delay.ButtonIncrement = 0.01f;
                upt_Delay.LeftRightKeyIncrement = 0.01f;
                upt_Delay.UpDownKeyIncrement = 0.01f;
                upt_Delay.MouseWheelIncrement = 0.01f;
                upt_Delay.MaxValue = _maxDelay;
                upt_Delay.Value = DevOpt.CSysMess.Dm.DelayList[_chn].Time / 100f;
            }
            else if (_delayUnit == "cm")
            {
                upt_Delay.Places = 2;
                upt_Delay.ButtonIncrement = 1f;
                upt_Delay.LeftRightKeyIncrement = 1f;
                upt_Delay.UpDownKeyIncrement = 1f;
                upt_Delay.MouseWheelIncrement = 1f;
                upt_Delay.MaxValue = AppCommon.MsToOther(_maxDelay, "cm");
                float value = AppCommon.MsToOther(DevOpt.CSysMess.Dm.DelayList[_chn].Time / 100f, "cm");
                upt_Delay.Value = (value > upt_Delay.MaxValue ? upt_Delay.MaxValue : value);
            }
            else
            {
                upt_Delay.Places = 2;
                upt_Delay.ButtonIncrement = 1f;
                upt_Delay.LeftRightKeyIncrement = 1f;
                upt_Delay.UpDownKeyIncrement = 1f;
                upt_Delay.MouseWheelIncrement = 1f;
                upt_Delay.MaxValue = AppCommon.MsToOther(_maxDelay, "in");
                float value = AppCommon.MsToOther(DevOpt.CSysMess.Dm.DelayList[_chn].Time / 100f, "in");
                upt_Delay.Value = (value > upt_Delay.MaxValue ? upt_Delay.MaxValue : value);
            }
        }

        private void unit_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = sender as ToolStripMenuItem;
            btn_Delay.Text = ts.Text;
            string[] ss = ts.Name.Split('_');
            // The unit comes from the menu item name, so ts_ms, ts_cm and ts_inch give "ms", "cm"
            // and "inch".
            _delayUnit = ss[1];
            SetDelayMaxMin();
            // The unit is stored in the system settings so that InitilFrom restores it next time.
            DevOpt.CSysMess.SystemSet.DelayUnit = _delayUnit;
            DevOpt.CCommon.SaveSystemSet();
        }

        private void upt_Delay_ValueChanged(object sender, EventArgs e)
        {
            if (_delayUnit == "ms")
            {
                // Converts back to hundredths of a millisecond; 12.5 ms becomes 1250. The 25 ms
                // limit keeps Time at or below 2500.
                DevOpt.CSysMess.Dm.DelayList[_chn].Time = Convert.ToUInt16(upt_Delay.Value * 100f);
            }
            else if (_delayUnit == "cm")
            {
                // A cm or inch value is first converted to milliseconds with OtherToMs, then
                // scaled the same way.
                float ms = AppCommon.OtherToMs(upt_Delay.Value, "cm");
                DevOpt.CSysMess.Dm.DelayList[_chn].Time = Convert.ToUInt16(ms * 100f);
            }
            else
            {
                float ms = AppCommon.OtherToMs(upt_Delay.Value, "in");
                DevOpt.CSysMess.Dm.DelayList[_chn].Time = Convert.ToUInt16(ms * 100f);
            }
            tm_Delay.Enabled = true;
        }

        private void tm_Delay_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm_Delay.Enabled = false;
            Byte[] data = null;
            // "Out3" gives channel id 3.
            Byte id = Byte.Parse(_chn.Replace("Out", ""));
            DevOpt.AmFunBuild.ChDelaySet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0x00, id, DevOpt.CSysMess.Dm.DelayList[_chn], true, ref data);
        }

        #endregion

        private void DataReceived(byte[] write, byte[] recdata, UInt16 comId)
        {
            // Replies are ignored until the form's window exists and a preset load is in progress.
            if (!this.IsHandleCreated) return;
            if (!_isRead) return;
            this.Invoke(new MethodInvoker(() => 
            {
                // A reply with this command id does not advance the transfer.
                if (comId == 5633) return;
                FrmMain main = FindMain();
                int c = main.Controls.Count;
                FrmBar f = main.Controls["FrmBar"] as FrmBar;
                if (f == null) return;
                // The queue is checked before the next packet is taken, so the reply to the last
                // packet ends the load. With 3 packets: CallPreset sends packet 1, the next two
                // replies send packets 2 and 3, and the third reply closes the bar and refreshes
                // FrmMain.
                if (_datalist.Count == 0)
                {
                    _isRead = false;
                    f.BarValue = f.Maximum;
                    f.Close();
                    main.RefreshForm();
                }
                else
                {
                    f.BarValue += 1;
                    DevOpt.UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                }

            }));
        }

        #region 多语言
        /// <summary>
        /// Applies the localized texts, and labels the unit button from _delayUnit. Like the delay
        /// code, any unit other than ms or cm is treated as inches.
        /// </summary>
        public void SetLanguage()
        {
            myLable9.Text = AppCommon.GetText("C0036");
            myLable10.Text = AppCommon.GetText("C0037");
            ts_ms.Text = AppCommon.GetText("C0038");
            ts_cm.Text = AppCommon.GetText("C0039");
            ts_inch.Text = AppCommon.GetText("C0040");
            ts_Del.Text = AppCommon.GetText("C0132");
            myLable3.Text = AppCommon.GetText("C0054");
            myLable4.Text = AppCommon.GetText("C0055");
            myLable6.Text = AppCommon.GetText("C0080");
            myLable8.Text = AppCommon.GetText("C0081");
            myLable7.Text = AppCommon.GetText("C0082");
            myLable1.Text = AppCommon.GetText("C0083");
            
            if (_delayUnit == "ms")
            {
                btn_Delay.Text = AppCommon.GetText("C0038");
            }
            else if (_delayUnit == "cm")
            {
                btn_Delay.Text = AppCommon.GetText("C0039");
            }
            else
            {
                btn_Delay.Text = AppCommon.GetText("C0040");
            }
        }
        #endregion

        #region 随系统内存而刷新
        /// <summary>
        /// Adds one extended style bit to the creation parameters of the form's window.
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


        #endregion

        /// <summary>
        /// Resizes both context menus when the panel changes size.
        /// </summary>
        private void Frm003_Resize(object sender, EventArgs e)
        {
           AppCommon.SetMenuSize(pMenu_Delay,5);
           AppCommon.SetMenuSize(pMenu_Del, 5);
        }
    }
}
