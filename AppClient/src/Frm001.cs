/*
 * Edits output gain, mute, phase, channel links and speaker assignment for the device row in
 * CSysMess.CurDevRow. Each change is written into that row's DevMess model and turned into device
 * frames through FrameBuild.BuildFrame. Single edits call BuildFrame with a trailing false and
 * drop its result. Slider drags go through the tm_Send timer, so one frame carries the latest
 * value. Batch edits (link copy, restore defaults, clear) fill the _tempDic queue and send only
 * its first frame; ReadForAck then releases one frame per device acknowledgement while _isRead is
 * true, and moves a progress bar on the main form.
 */
using DevOpt;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// InitilFrom must run before the speaker menu is used, because fc_Click reads the speaker
    /// table dt that it loads. RefreshForm and SetLanguage expect InilitGain to have created one
    /// bar per GainList key.
    /// </summary>
    public class Frm001 : BaseForm, IForm, ILangForm
    {
        #region 构造函数

        #region 事件-构造函数
        /// <summary>
        /// 事件-构造函数
        /// </summary>
        public Frm001()
        {
            // InitializeComponent must run first so that Main, tm_Send and Menu_Fc exist before
            // their events are attached below.
            InitializeComponent();

            //绑定总音量
            Main.BarMouseUp += Main_BarMouseUp;
            Main.ValueChanged += Main_ValueChanged;
            Main.MuteButtonClick += Main_MuteButtonClick;

            //发送命令顶时器
            tm_Send.Elapsed += tm_Send_Elapsed;

            //读命令应答
            DataReceive.RecAckEvents += ReadForAck;

            //所有快速配置初始
            foreach (ToolStripMenuItem t in Menu_Fc.Items)
            {
                // ts_0 has no submenu and gets its own Click handler from the designer, so it gets
                // neither the hover check nor fc_Click.
                if (t.Name == "ts_0") continue;
                t.MouseEnter += item_MouseEnter;
                foreach (ToolStripMenuItem t1 in t.DropDownItems)
                {
                    // Every speaker item in every group shares fc_Click, which reads its codes
                    // from the item name.
                    t1.Click += fc_Click;
                }
            }
        }
        #endregion


        #endregion

        #region 方法


        #region 属性-声道标识Chn
        /// <summary>
        /// _chn is the selected output. Link groups are found by whether their text contains this
        /// name, and InitilFrom resets it to Out0 without going through Chn.
        /// </summary>
        string _chn = "Out0";
        /// <summary>
        /// 属性-声道标识Chn
        /// </summary>
        public string Chn
        {
            get { return _chn; }
            set
            {
                // Only the bar whose Name equals the new value becomes active; controls in pnl_G
                // that are not bars are skipped.
                _chn = value;
                foreach (Control item in pnl_G.Controls)
                {
                    if (!(item is MyNiceTextBar)) continue;
                    MyNiceTextBar pb = item as MyNiceTextBar;
                    pb.Activity = pb.Name == _chn;
                }
            }
        }
        #endregion

        #region 方法-刷新部件RefreshForm
        /// <summary>
        /// 刷新部件
        /// </summary>
        public void RefreshForm()
        {
            // Reads the current device model on each call, so it shows whatever other handlers
            // wrote into DevMess.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            //输出通道
            foreach(var k in mess.GainList.Keys )
            {
                string ke = k;
                MyNiceTextBar tb = pnl_G.Controls[ke] as MyNiceTextBar;
                tb.Value = mess.GainList[ke].Gain.Value;
                tb.MuteValue = mess.GainList[ke].Gain.Mute;
                tb.PhaseValue = mess.GainList[ke].Gain.Phase;
                tb.Activity = ke == _chn;
                //输出通道文本
                DataRow[] ra = AppCommon.OutSetDt.Select("chn='" + tb.Name+"'");
                // A channel with no row in AppCommon.OutSetDt keeps its previous output label.
                if (ra.Length == 0)
                    continue;
                else
                    tb.OutText = ra[0]["text"].ToString();

            }
            foreach (string l in AppCommon.AmLink)
            {
                string l1 = l;
                // With AuxMode 1, an entry that contains the selected channel is split on '-' and
                // both named bars are marked linked. An entry whose first name has no bar is
                // skipped.
                if (mess.AuxMode.AuxMode.Mode == 1)
                {
                    if (!l1.Contains(_chn)) continue;
                    string[] r1 = l1.Split('-');
                    MyNiceTextBar tb1 = pnl_G.Controls[r1[0]] as MyNiceTextBar;
                    if (tb1 == null) continue;
                    tb1.Linked = true;
                    MyNiceTextBar tb2 = pnl_G.Controls[r1[1]] as MyNiceTextBar;
                    if (tb2 == null) continue;
                    tb2.Linked = true;
                    continue;
                }
                // Otherwise the whole entry is used as a control name. The ControlCollection
                // string indexer yields null when no control has that name, so only single-name
                // entries reach a bar. That bar is linked when AmLink holds an entry equal to
                // _chn.
                MyNiceTextBar tb4 = pnl_G.Controls[l1] as MyNiceTextBar;
                if (tb4 == null) continue;
                tb4.Linked = AppCommon.AmLink.Contains(_chn);
            }

            //主控
            Main.Value = mess.McuGainList["Main"].Gain.Value;
            Main.MuteValue = mess.McuGainList["Main"].Gain.Mute;
            Main.PhaseValue = mess.McuGainList["Main"].Gain.Phase;

        }
        #endregion

        #region 方法-初始化参数InitilFrom
        /// <summary>
        /// 初始化参数
        /// </summary>
        public void InitilFrom()
        {
            //获取扬声器库
            dt = CSysMess.DB.ExecSql("select * from speakset where proid=" + CSysMess.CurDevRow["proid"]);
            // Links are cleared on each device load. _chn is set directly, so no bar changes
            // Activity until InilitGain or RefreshForm runs.
            AppCommon.AmLink.Clear();
            _chn = "Out0";
            InilitGain();

        }
        #endregion

        #region 方法-初始增益表InilitGain
        /// <summary>
        /// 初始增益表
        /// </summary>
        private void InilitGain()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            // Bars are rebuilt only when the channel count changes; with an equal count the
            // existing bars and their handlers are kept.
            if (pnl_G.Controls.Count == mess.GainList.Keys.Count) return;
            Control[] oldBars = new Control[pnl_G.Controls.Count];
            pnl_G.Controls.CopyTo(oldBars, 0);
            pnl_G.Controls.Clear();
            foreach (Control c in oldBars) c.Dispose();
            int j = 0;
            int left = mess.GainList.Keys.Count == 8 ? 0 : 0;
            // jj is the integer gap between the 78-pixel bars. With the designer width of 651 and
            // 8 channels it is (651-624)/9 = 3, so bar j sits at x = 81*j. The 6- and 4-channel
            // cases add fixed amounts: 4 channels give 339/5 = 67, plus 44, so 111.
            int jj = (pnl_G.Width - mess.GainList.Keys.Count * 78) / (mess.GainList.Keys.Count + 1);
            if (mess.GainList.Keys.Count == 6)
                jj += 9;
            if (mess.GainList.Keys.Count == 4)
                jj += 44;
            foreach (string k in mess.GainList.Keys)
            {
                MyNiceTextBar tb = new MyNiceTextBar();
                tb.BackColor = Color.Transparent;
                tb.Size = new Size(78, 181);
                tb.Location = new Point(left + (tb.Width + jj) * j, 8);
                // The last of six bars is moved 1 pixel right of its computed position.
                if (mess.GainList.Keys.Count == 6 && j == mess.GainList.Keys.Count - 1)
                    tb.Left = left + (tb.Width + jj) * j + 1;
                // Each bar spans -60 to 6 with one decimal place, like Main. Value, MuteValue and
                // PhaseValue here are only starting values until RefreshForm copies the model in.
                tb.MaxValue = 6;
                tb.MinValue = -60;
                tb.MuteValue = 0;
                // The bar's Name is the channel key. Every handler uses it to index GainList,
                // HpfList, LpfList, PeqList and OutModeList, and to find the bar again in
                // pnl_G.Controls.
                tb.Name = k;
                tb.Value = 0;
                tb.PhaseValue = 1;
                tb.Places = 1;
                tb.TabIndex = j;
                tb.TabStop = false;
                tb.TickFrequency = 5;
                tb.TickLargeStep = 1;
                // ChnText numbers the bars from 1, in key order.
                tb.ChnText = "CH " + (j + 1);
                tb.Activity = k == _chn;
                tb.BarMouseUp += tb_BarMouseUp;
                tb.PhaseButtonClick += tb_PhaseButtonClick;
                tb.MuteButtonClick += tb_MuteButtonClick;
                tb.ValueChanged += tb_ValueChanged;
                tb.TextClick += tb_TextClick;
                tb.LinkClick += tb_LinkClick;
                tb.OutMdClick += tb_OutMdClick;
                pnl_G.Controls.Add(tb);
                j++;
            }
        }
        #endregion

        #region 方法-总音量Main_BarMouseUp
        /// <summary>
        /// 总音量
        /// </summary>
        private void Main_BarMouseUp(object sender, MouseEventArgs e)
        {
            // On release the master value is stored and sent at once with argument 19, whereas
            // Main_ValueChanged defers its send through tm_Send.
            MyNiceTextBar mt = sender as MyNiceTextBar;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.McuGainList[mt.Name].Gain.Value = mt.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[mt.Name], 19, false);
        }

        /// <summary>
        /// 分音量
        /// </summary>
        private void tb_TextClick(object sender, EventArgs e)
        {
            // Selecting a bar makes it the channel that Frm002, Frm003 and Frm005 edit; those
            // forms must already be registered in AppCommon.OpenForm.
            MyNiceTextBar t = sender as MyNiceTextBar;
            _chn = t.Name;
            Frm002 rt1 = AppCommon.OpenForm["Frm002"] as Frm002;
            rt1.Chn = _chn;
            Frm003 f003 = AppCommon.OpenForm["Frm003"] as Frm003;
            f003.Chn = _chn;
            Frm005 f005 = AppCommon.OpenForm["Frm005"] as Frm005;
            f005.Chn = _chn;

            // Only the first link entry whose text contains the new channel is used, and its names
            // become the Linked set. With no such entry, every bar is unlinked.
            List<string> l = new List<string>();
            foreach (string l1 in AppCommon.AmLink)
            {
                string l2 = l1;
                if (!l2.Contains(_chn)) continue;
                string[] s = l2.Split(',');
                l = s.ToList<string>();
                break;
            }
            foreach (Control c in pnl_G.Controls)
            {
                if (!(c is MyNiceTextBar)) continue;
                MyNiceTextBar r = c as MyNiceTextBar;
                r.Activity = false;
                r.Linked = l.Contains(r.Name);
            }

            // Activity is set last because the loop cleared it on every bar, this one included.
            t.Activity = true;
        }

        /// <summary>
        /// Sends the released bar's gain. It then copies that bar's mute and value to the other
        /// members of the group holding that bar and sends each of them. Example: AmLink
        /// {"Out0,Out1,Out3"}, Out0 released at -12: Out0 is sent, then Out1 and Out3
        /// take -12 and Out0's mute and are sent.
        /// </summary>
        private void tb_BarMouseUp(object sender, MouseEventArgs e)
        {
            MyNiceTextBar pb = sender as MyNiceTextBar;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.GainList[pb.Name].Gain.Value = pb.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[pb.Name], 6, false);
            foreach (string l in AppCommon.AmLink)
            {
                string l1 = l;
                if (!l1.Contains(pb.Name)) continue;
                string[] r = l1.Split(',');
                foreach (string r1 in r)
                {
                    // Skipping the sender keeps it from being rewritten and sent twice.
                    if (r1 == pb.Name) continue;
                    mess.GainList[r1].Gain.Mute = mess.GainList[pb.Name].Gain.Mute;
                    mess.GainList[r1].Gain.Value = mess.GainList[pb.Name].Gain.Value;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[r1], 6, false);
                    MyNiceTextBar rt = pnl_G.Controls[r1] as MyNiceTextBar;
                    rt.Value = mess.GainList[r1].Gain.Value;
                    rt.MuteValue = mess.GainList[r1].Gain.Mute;
                }
                // Only the first matching entry is used. tb_LinkClick keeps each channel in at
                // most one entry by removing it from its old group before adding it.
                break;
            }
        }

        /// <summary>
        /// Phase applies only to the clicked channel and is not copied to linked channels.
        /// </summary>
        private void tb_PhaseButtonClick(object sender, EventArgs e)
        {
            MyNiceTextBar rt = sender as MyNiceTextBar;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.GainList[rt.Name].Gain.Phase = rt.PhaseValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[rt.Name], 6, false);
        }

        /// <summary>
        /// Mute uses the same link copy as tb_BarMouseUp. The group is the one holding the clicked
        /// bar, which is skipped, and every other member takes both mute and value and is sent.
        /// </summary>
        private void tb_MuteButtonClick(object sender, EventArgs e)
        {
            MyNiceTextBar rt = sender as MyNiceTextBar;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.GainList[rt.Name].Gain.Mute = rt.MuteValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[rt.Name], 6, false);
            foreach (string l in AppCommon.AmLink)
            {
                string l1 = l;
                if (!l1.Contains(rt.Name)) continue;
                string[] r = l1.Split(',');
                foreach (string r1 in r)
                {
                    if (r1 == rt.Name) continue;
                    mess.GainList[r1].Gain.Mute = mess.GainList[rt.Name].Gain.Mute;
                    mess.GainList[r1].Gain.Value = mess.GainList[rt.Name].Gain.Value;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[r1], 6, false);
                    MyNiceTextBar rt2 = pnl_G.Controls[r1] as MyNiceTextBar;
                    rt2.Value = mess.GainList[r1].Gain.Value;
                    rt2.MuteValue = mess.GainList[r1].Gain.Mute;
                }
                break;
            }
        }

        /// <summary>
        /// 改变增益
        /// </summary>
        private void tb_ValueChanged(object sender, EventArgs e)
        {
            // Updates the model and the linked bars on every change but sends nothing. Sending is
            // left to tm_Send_Elapsed, so changes within one 150 ms interval end in a single frame
            // carrying the latest value.
            MyNiceTextBar pb = sender as MyNiceTextBar;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.GainList[pb.Name].Gain.Value = pb.Value;
            foreach (string l in AppCommon.AmLink)
            {
                string l1 = l;
                if (!l1.Contains(pb.Name)) continue;
                string[] r = l1.Split(',');
                foreach (string r1 in r)
                {
                    if (r1 == pb.Name) continue;
                    mess.GainList[r1].Gain.Mute = mess.GainList[pb.Name].Gain.Mute;
                    mess.GainList[r1].Gain.Value = mess.GainList[pb.Name].Gain.Value;
                    MyNiceTextBar rt = pnl_G.Controls[r1] as MyNiceTextBar;
                    rt.Value = mess.GainList[r1].Gain.Value;
                    rt.MuteValue = mess.GainList[r1].Gain.Mute;
                }
                break;
            }
            // Only one channel name is held. If two bars change within one interval, the timer
            // sends for the one named last.
            tm_Send.Channel = pb.Name;
            tm_Send.Enabled = true;
        }

        /// <summary>
        /// The master bar uses the same deferred send, tagged "Main" so that tm_Send_Elapsed picks
        /// McuGainList and argument 19.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            MyNiceTextBar mt = sender as MyNiceTextBar;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.McuGainList[mt.Name].Gain.Value = mt.Value;
            tm_Send.Channel = mt.Name;
            tm_Send.Enabled = true;
        }

        private void Main_MuteButtonClick(object sender, EventArgs e)
        {
            MyNiceTextBar mt = sender as MyNiceTextBar;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.McuGainList[mt.Name].Gain.Mute = mt.MuteValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[mt.Name], 19, false);
        }

        /// <summary>
        /// Runs on the form's thread because tm_Send.SynchronizingObject is the form.
        /// </summary>
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabling first makes the timer fire once per burst; the next ValueChanged enables
            // it again.
            tm_Send.Enabled = false;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (tm_Send.Channel == "Main")
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[tm_Send.Channel], 19, false);
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[tm_Send.Channel], 6, false);

                // Linked members are synced from the timed channel and sent here, because
                // tb_ValueChanged only updated them locally. The timed channel itself is skipped.
                foreach (string l in AppCommon.AmLink)
                {
                    string l1 = l;
                    if (!l1.Contains(tm_Send.Channel)) continue;
                    string[] r = l1.Split(',');
                    foreach (string r1 in r)
                    {
                        if (r1 == tm_Send.Channel) continue;
                        mess.GainList[r1].Gain.Mute = mess.GainList[tm_Send.Channel].Gain.Mute;
                        mess.GainList[r1].Gain.Value = mess.GainList[tm_Send.Channel].Gain.Value;
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[r1], 6, false);
                    }
                    break;
                }
            }

        }

        /// <summary>
        /// 输出模式
        /// </summary>
        private void tb_OutMdClick(object sender, EventArgs e)
        {
            // Menu_Fc.Tag carries the bar the menu was opened for. fc_Click, ts_0_Click and
            // item_MouseEnter all read their target channel from it.
            MyNiceTextBar t = sender as MyNiceTextBar;
            Menu_Fc.Tag = t;
            Menu_Fc.Show(t, 0, t.Height);
        }

        /// <summary>
        /// 联动
        /// </summary>
        private void tb_LinkClick(object sender, EventArgs e)
        {
            // The code reads t.Linked as the state after the click. False means unlink from the
            // selected channel's group; true means join it. Clicking the selected channel itself
            // does nothing.
            MyNiceTextBar t = sender as MyNiceTextBar;
            if (t.Name == _chn)
                return;
            if (!t.Linked)
            {
                // Unlinking removes the name from the group holding _chn and rewrites the rest
                // sorted and comma-joined, dropping a group left with one name. Example:
                // "Out0,Out2,Out5" minus Out2 becomes "Out0,Out5"; "Out0,Out2" minus Out2 is
                // removed.
                foreach (string l in AppCommon.AmLink)
                {
                    string l1 = l;
                    if (!l1.Contains(_chn)) continue;
                    string[] l2 = l1.Split(',');
                    List<string> ln = l2.ToList<string>();
                    ln.Remove(t.Name);
                    ln.Sort();
                    // Each loop that edits AmLink breaks right after the edit, so enumeration does
                    // not go on over the changed collection.
                    AppCommon.AmLink.Remove(l1);
                    if (ln.Count > 1)
                    {
                        string ns = "";
                        foreach (string n in ln)
                        {
                            string n1 = n;
                            ns += n1 + ",";
                        }
                        AppCommon.AmLink.Add(ns.TrimEnd(','));
                    }
                    break;
                }
                // Unlinking returns here, so no settings are copied or sent.
                return;
            }
            else
            {
                // Declining the prompt sets the flag back to false and leaves AmLink unchanged.
                if (AppCommon.ShowYesNoQuestion("M0013") != DialogResult.Yes)
                {
                    t.Linked = false;
                    return;
                }
                // Joining first pulls the bar out of any other group, with the same rule that a
                // group left with one name is dropped.
                foreach (string l in AppCommon.AmLink)
                {
                    string l1 = l;
                    if (!l1.Contains(t.Name)) continue;
                    string[] l2 = l1.Split(',');
                    List<string> ll = l2.ToList<string>();
                    ll.Remove(t.Name);
                    ll.Sort();
                    AppCommon.AmLink.Remove(l1);
                    if (ll.Count == 1)
                        break;
                    string ns = "";
                    foreach (string n in ll)
                    {
                        string n1 = n;
                        ns += n1 + ",";
                    }
                    AppCommon.AmLink.Add(ns.TrimEnd(','));
                    break;
                }
                // b0 records whether the selected channel already has a group. If so, the bar is
                // added and the entry re-sorted; otherwise a new two-name entry is made. Example:
                // AmLink empty, _chn Out0, joining Out3 adds "Out0,Out3".
                bool b0 = false;
                foreach (string l in AppCommon.AmLink)
                {
                    string l1 = l;
                    if (!l1.Contains(_chn)) continue;
                    b0 = true;
                    string[] l2 = l1.Split(',');
                    List<string> ll = l2.ToList<string>();
                    ll.Add(t.Name);
                    ll.Sort();
                    AppCommon.AmLink.Remove(l1);
                    string ns = "";
                    foreach (string n in ll)
                    {
                        string n1 = n;
                        ns += n1 + ",";
                    }
                    AppCommon.AmLink.Add(ns.TrimEnd(','));
                    break;
                }
                if (!b0)
                {
                    List<string> ll = new List<string>();
                    ll.Add(_chn);
                    ll.Add(t.Name);
                    ll.Sort();
                    string ns = "";
                    foreach (string n in ll)
                    {
                        string n1 = n;
                        ns += n1 + ",";
                    }
                    AppCommon.AmLink.Add(ns.TrimEnd(','));
                }
            }
            // While an earlier batch is still going out one frame per acknowledgement, only the
            // link list changes; _tempDic is neither cleared nor refilled.
            if (_isRead) return;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            // The joined channel takes the selected channel's HPF, LPF, gain value and PEQ bands.
            // Each change is queued as a frame instead of being sent.
            _tempDic.Clear();
            mess.HpfList[t.Name].Hlpf = (Hlpf)mess.HpfList[_chn].Hlpf.Clone();
            DataFrame dfh = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[t.Name], 19);
            _tempDic.Enqueue(dfh);

            mess.LpfList[t.Name].Hlpf = (Hlpf)mess.LpfList[_chn].Hlpf.Clone();
            DataFrame dfl = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[t.Name], 19);
            _tempDic.Enqueue(dfl);

            mess.GainList[t.Name].Gain.Value = mess.GainList[_chn].Gain.Value;
            DataFrame dfg = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[t.Name], 6);
            _tempDic.Enqueue(dfg);

            // Bands are walked over the joined channel's count, skipping any beyond the selected
            // channel's count. With n bands on both, the queue holds n + 3 frames, e.g. 11 for 8
            // bands.
            for (int j = 0; j < mess.PeqList[t.Name].Length; j++)
            {
                if (mess.PeqList[_chn].Length <= j) continue;
                mess.PeqList[t.Name][j].Peq = (Peq)mess.PeqList[_chn][j].Peq.Clone();
                DataFrame dfp = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[t.Name][j], 6);
                _tempDic.Enqueue(dfp);
            }
            // Offline, the model is updated but the queued frames are not sent; they stay in
            // _tempDic until the next batch clears it.
            if (!mess.Online) return;
            FrmBar bar = null;
            FrmMain frmMain = FindMain();
            // The progress bar is reused if the main form already holds a control keyed FrmBar.
            // Otherwise a borderless child bar is created and centred on the main form.
            if (frmMain.Controls.ContainsKey("FrmBar"))
            {
                bar = frmMain.Controls["FrmBar"] as FrmBar;
            }
            else
            {
                bar = new FrmBar();
                bar.ProStyle = FrmBar.Style.ProcessBar;
                bar.TopLevel = false;
                bar.FormBorderStyle = FormBorderStyle.None;
                bar.Show();
                bar.Top = (frmMain.Height - bar.Height) / 2;
                bar.Left = (frmMain.Width - bar.Width) / 2;
                frmMain.Controls.Add(bar);
                bar.BringToFront();
            }
            // Only the first frame goes onto the device's send queue here; _isRead = true lets
            // ReadForAck release the rest, one per acknowledgement.
            bar.Maximum = _tempDic.Count;
            bar.BarValue = 0;
            _isRead = true;
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
        }

        /// <summary>
        /// 查找主窗体
        /// </summary>
        /// <returns></returns>
        private FrmMain FindMain()
        {
            // Matches by form Name and returns the first open form called FrmMain, or null when
            // none is open.
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name != "FrmMain") continue;
                FrmMain fm = f as FrmMain;
                return fm;
            }
            return null;
        }

        /// <summary>
        /// Handles every acknowledgement from DataReceive, but acts only while this form has a
        /// batch in progress and has a window handle. Invoke runs the work on the form's thread,
        /// where the controls and _tempDic are touched.
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            if (!IsHandleCreated) return;
            if (!_isRead) return;

            Invoke(new MethodInvoker(delegate
            {
                FrmMain frmMain = FindMain();

                FrmBar bar = frmMain.Controls["FrmBar"] as FrmBar;
                if (bar == null) return;
                // An acknowledgement that finds the queue empty answers the last frame. The bar is
                // filled, the batch flag cleared, the form redrawn from the model and the bar
                // closed.
                if (_tempDic.Count == 0)
                {
                    bar.BarValue = bar.Maximum;
                    _isRead = false;
                    RefreshForm();
                    bar.Close();
                    return;
                }
                // Progress counts the frames already sent. With Maximum 11, the first
                // acknowledgement arrives with 10 still queued and shows 1. The next frame then
                // goes to the send queue keyed by the acknowledging device's key.
                bar.BarValue = bar.Maximum - _tempDic.Count;
                DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
            }));
        }

        #endregion

        #region 方法-快速配置Fc_Click
        /// <summary>
        /// 快速配置
        /// </summary>
        void fc_Click(object sender, EventArgs e)
        {
            // Choosing a speaker for a channel first drops every link, clearing AmLink and all
            // Linked flags.
            if (CSysMess.CurDevRow == null)
                return;
            AppCommon.AmLink.Clear();
            foreach (Control c in pnl_G.Controls)
            {
                if (!(c is MyNiceTextBar))
                    continue;
                MyNiceTextBar r = c as MyNiceTextBar;
                r.Linked = false;
            }
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            ToolStripMenuItem t = sender as ToolStripMenuItem;
            MyNiceTextBar rt = Menu_Fc.Tag as MyNiceTextBar;

            // Item names have the form ts_site_x_y. Normally x is the side and y the speaker; when
            // x is 8 the two swap. So ts_0_1_7 gives site 0, side 1, speaker 7, and ts_3_8_1 gives
            // site 3, side 1, speaker 8.
            string[] ss = t.Name.Split('_');
            byte site0 = byte.Parse(ss[1]);
            byte sps0 = byte.Parse(ss[2]);
            byte side0 = byte.Parse(ss[3]);

            mess.OutModeList[rt.Name].OutMode.Side = sps0 == 8 ? side0 : sps0;
            mess.OutModeList[rt.Name].OutMode.Site = site0;
            mess.OutModeList[rt.Name].OutMode.Speaker = sps0 == 8 ? sps0 : side0;
            // The channel's OutSetDt row takes the same codes and a new label from SetOutName. The
            // row must exist, since r1[0] is read without a check.
            DataRow[] r1 = AppCommon.OutSetDt.Select("chn='" + rt.Name + "'");
            r1[0]["site"] = mess.OutModeList[rt.Name].OutMode.Site;
            r1[0]["side"] = mess.OutModeList[rt.Name].OutMode.Side;
            r1[0]["spk"] = mess.OutModeList[rt.Name].OutMode.Speaker;
            r1[0]["text"] = r1[0]["text"] = AppCommon.SetOutName(mess.OutModeList[rt.Name].OutMode.Site, mess.OutModeList[rt.Name].OutMode.Side, mess.OutModeList[rt.Name].OutMode.Speaker); ;

            // The filter values for the chosen speaker code come from the speaker table dt that
            // InitilFrom loaded. The first row with that spk supplies the HPF and LPF bypass,
            // frequency and type.
            DataRow[] dr = dt.Select("spk=" + mess.OutModeList[rt.Name].OutMode.Speaker);
            mess.HpfList[rt.Name].Hlpf.Bypass = Convert.ToByte(dr[0]["hbp"].ToString());
            mess.HpfList[rt.Name].Hlpf.Fc = Convert.ToUInt32(dr[0]["hp"].ToString());
            mess.HpfList[rt.Name].Hlpf.Type = Convert.ToByte(dr[0]["hs"].ToString());
            mess.LpfList[rt.Name].Hlpf.Bypass = Convert.ToByte(dr[0]["lbp"].ToString());
            mess.LpfList[rt.Name].Hlpf.Fc = Convert.ToUInt32(dr[0]["lp"].ToString());
            mess.LpfList[rt.Name].Hlpf.Type = Convert.ToByte(dr[0]["ls"].ToString());

            // HPF, LPF and output mode are each sent at once rather than queued, so no progress
            // bar is shown.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[rt.Name], 19, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[rt.Name], 19, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.OutModeList[rt.Name], 19, false);

            // The other editors are pointed at this channel and redrawn so they show the new
            // filters, and this channel becomes the selected one here as well.
            Frm003 f = AppCommon.OpenForm["Frm003"] as Frm003;
            f.Chn = rt.Name;
            f.RefreshForm();
            Frm002 f2 = AppCommon.OpenForm["Frm002"] as Frm002;
            f2.Chn = rt.Name;
            f2.RefreshForm();
            Frm005 f5 = AppCommon.OpenForm["Frm005"] as Frm005;
            f5.Chn = rt.Name;
            f5.RefreshForm();

            _chn = rt.Name;
            RefreshForm();
        }

        /// <summary>
        /// OFF unlinks everything, as fc_Click does, and returns the channel to site, side and
        /// speaker 0. Both filters get bypass 1 and type 1, with HPF at 20 and LPF at 22000. The
        /// names Site, Side and Spk reach the same columns as the lower-case names in fc_Click,
        /// because DataRow lookup by name ignores case when no two columns differ only by case.
        /// </summary>
        void ts_0_Click(object sender, EventArgs e)
        {
            AppCommon.AmLink.Clear();
            foreach (Control c in pnl_G.Controls)
            {
                if (!(c is MyNiceTextBar))
                    continue;
                MyNiceTextBar r = c as MyNiceTextBar;
                r.Linked = false;
            }
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            MyNiceTextBar rt = Menu_Fc.Tag as MyNiceTextBar;
            DataRow[] r1 = AppCommon.OutSetDt.Select("chn='" + rt.Name + "'");
            mess.OutModeList[rt.Name].OutMode.Side = 0;
            mess.OutModeList[rt.Name].OutMode.Site = 0;
            mess.OutModeList[rt.Name].OutMode.Speaker = 0;
            r1[0]["Site"] = mess.OutModeList[rt.Name].OutMode.Site;
            r1[0]["Side"] = mess.OutModeList[rt.Name].OutMode.Side;
            r1[0]["Spk"] = mess.OutModeList[rt.Name].OutMode.Speaker;
            r1[0]["text"] = r1[0]["text"] = AppCommon.SetOutName(mess.OutModeList[rt.Name].OutMode.Site, mess.OutModeList[rt.Name].OutMode.Side, mess.OutModeList[rt.Name].OutMode.Speaker); ;
            mess.HpfList[rt.Name].Hlpf.Bypass = 1;
            mess.HpfList[rt.Name].Hlpf.Fc = 20;
            mess.HpfList[rt.Name].Hlpf.Type = 1;
            mess.LpfList[rt.Name].Hlpf.Bypass = 1;
            mess.LpfList[rt.Name].Hlpf.Fc = 22000;
            mess.LpfList[rt.Name].Hlpf.Type = 1;


            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[rt.Name], 19, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[rt.Name], 19, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.OutModeList[rt.Name], 19, false);

            Frm003 f = AppCommon.OpenForm["Frm003"] as Frm003;
            f.Chn = rt.Name;
            f.RefreshForm();
            Frm002 f2 = AppCommon.OpenForm["Frm002"] as Frm002;
            f2.Chn = rt.Name;
            f2.RefreshForm();
            Frm005 f5 = AppCommon.OpenForm["Frm005"] as Frm005;
            f5.Chn = rt.Name;
            f5.RefreshForm();

            _chn = rt.Name;
            RefreshForm();
        }

        /// <summary>
        /// Runs when the pointer enters a group item. It sets Enabled and Checked on that item's
        /// sub-items from OutSetDt before one can be picked.
        /// </summary>
        void item_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            MyNiceTextBar rt = Menu_Fc.Tag as MyNiceTextBar;
            string[] s1 = item.Name.Split('_');
            byte direction = byte.Parse(s1[1]);
            byte area = byte.Parse(s1[2]);
            DataTable dt = AppCommon.OutSetDt;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (ToolStripMenuItem item1 in item.DropDownItems)
            {
                // A sub-item is checked when any channel already holds its codes, and is then
                // enabled only if that channel is the menu's target bar; free combinations stay
                // enabled. For the 3/8 group the lookup uses the same code swap as fc_Click.
                string[] s2 = item1.Name.Split('_');
                byte direction1 = byte.Parse(s2[3]);
                if (direction == 3 && area == 8)
                {
                    DataRow[] r1 = dt.Select("site=" + direction + " and side=" + direction1 + " and spk=" + area);
                    if (r1.Length > 0)
                    {
                        string s3 = r1[0]["chn"].ToString();
                        item1.Enabled = s3 == rt.Name;
                    }
                    else
                    {
                        item1.Enabled = true;
                    }
                    item1.Checked = r1.Length > 0;
                }
                else
                {
                    DataRow[] r1 = dt.Select("site=" + direction + " and side=" + area + " and spk=" + direction1);
                    if (r1.Length > 0)
                    {
                        string s3 = r1[0]["chn"].ToString();
                        item1.Enabled = s3 == rt.Name;
                    }
                    else
                    {
                        item1.Enabled = true;
                    }
                    item1.Checked = r1.Length > 0;
                }
            }
            // a is the opposite side code: 2 when hovering side 1, otherwise 1.
            byte a = 1;
            if (area == 1)
                a = 2;
            // For site 2, speakers that other channels hold on the same side limit the choices
            // through SetLimit.
            if (direction == 2)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "site=" + direction + " and side=" + area + " and chn<>'" + rt.Name + "'";
                DataTable dt1 = dv.ToTable();
                foreach (DataRow r1 in dt1.Rows)
                {
                    byte h = Convert.ToByte(r1["spk"].ToString());
                    SetLimit(item, h);
                }
            }
            else if (direction == 3)
            {
                // tm rebuilds this channel's current assignment in item-name order (site, speaker,
                // side) so it can be compared with the names ts_3_8_1 and ts_3_8_2.
                string tm = "ts_" + mess.OutModeList[rt.Name].OutMode.Site + "_" + mess.OutModeList[rt.Name].OutMode.Speaker + "_" + mess.OutModeList[rt.Name].OutMode.Side;
                // Unless this channel holds side 3: if another channel holds side 3, sides 1 and 2
                // are disabled. If two channels hold other sides, only this channel's own item
                // stays enabled and side 3 is disabled; if one does, only side 3 is disabled.
                if (mess.OutModeList[rt.Name].OutMode.Side != 3)
                {
                    DataRow[] r1 = dt.Select("site=3 and spk=8 and side=3");
                    if (r1.Length > 0)
                    {
                        ts_3_8_1.Enabled = false;
                        ts_3_8_2.Enabled = false;
                    }
                    DataRow[] r2 = dt.Select("site=3 and spk=8 and side<>3");
                    if (r2.Length > 1)
                    {
                        ts_3_8_1.Enabled = ts_3_8_1.Name == tm;
                        ts_3_8_2.Enabled = ts_3_8_2.Name == tm;
                        ts_3_8_3.Enabled = false;
                    }
                    else if (r2.Length > 0)
                    {
                        ts_3_8_3.Enabled = false;
                    }
                }
            }
            else
            {
                // For the remaining sites, two sets of speakers go to SetLimit: those on the
                // opposite side, and those other channels hold on the same side (ignoring 0).
                // Their limits add up, because SetLimit only ever disables.
                DataView dv = new DataView(dt);
                dv.RowFilter = "site=" + direction + " and side=" + a;
                DataTable dt1 = dv.ToTable();
                foreach (DataRow r1 in dt1.Rows)
                {
                    byte h = Convert.ToByte(r1["spk"].ToString());
                    SetLimit(item, h);
                }
                DataView dv1 = new DataView(dt);
                dv1.RowFilter = "site=" + direction + " and side=" + area + " and chn<>'" + rt.Name + "' and spk<>0";
                DataTable dt2 = dv1.ToTable();
                foreach (DataRow r1 in dt2.Rows)
                {
                    byte h = Convert.ToByte(r1["spk"].ToString());
                    SetLimit(item, h);
                }
            }
        }

        /// <summary>
        /// Disables sub-items of pitem whose speaker code (the third name field) clashes with a
        /// code Fc already in use. 1 blocks 3 and 7; 2 blocks 3, 6 and 7; 3 blocks 1, 2, 6 and 7; 4
        /// blocks 6 and 7; 6 blocks 2, 3, 4 and 7; 7 blocks everything but 7. Other codes change
        /// nothing. Example: with 2 in use, items 7, 6 and 3 are disabled.
        /// </summary>
        private void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            foreach (ToolStripMenuItem item in pitem.DropDownItems)
            {
                string[] s = item.Name.Split('_');
                byte site = byte.Parse(s[1]);
                byte area = byte.Parse(s[2]);
                byte speaker = byte.Parse(s[3]);
                string tm = item.Text;
                switch (Fc)
                {
                    case 4:
                        if (speaker == 7 || speaker == 6)
                            item.Enabled = false;
                        break;
                    case 7:
                        if (speaker != 7)
                            item.Enabled = false;
                        break;
                    case 6:
                        if (speaker == 4 || speaker == 2 || speaker == 3 || speaker == 7)
                            item.Enabled = false;
                        break;
                    case 2:
                        if (speaker == 6 || speaker == 3 || speaker == 7)
                            item.Enabled = false;
                        break;
                    case 3:
                        if (speaker == 2 || speaker == 6 || speaker == 1 || speaker == 7)
                            item.Enabled = false;
                        break;
                    case 1:
                        if (speaker == 3 || speaker == 7)
                            item.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// True from the moment a batch's first frame is queued until ReadForAck finds the queue
        /// empty. It gates ReadForAck and keeps tb_LinkClick from refilling the queue mid-batch.
        /// </summary>
        Boolean _isRead = false;
        /// <summary>
        /// Frames of the current batch waiting to be sent. One is dequeued per acknowledgement, so
        /// Count also drives the progress bar.
        /// </summary>
        Queue<DataFrame> _tempDic = new Queue<DataFrame>();

        /// <summary>
        /// 快速配置
        /// </summary>
        private void btn_QuSet_Click(object sender, EventArgs e)
        {
            // Opens the restore and clear menu just below the button.
            pMenu_Set.Show(btn_QuSet, 0, btn_QuSet.Height+1);
        }

        /// <summary>
        /// Restores every output's HPF, LPF and output mode from the device table
        /// CurDevRow["defdt"]. Each HPF/LPF parameter holds one default shared by every output (as
        /// DevHelper reads it), so j stays 0 in the filter loop; the OUTMODE Site/Side/Speaker rows
        /// list one value per output, used in key order. Example: with Speaker "4,4,2,2", the third
        /// output-mode key gets speaker 2.
        /// </summary>
        private void ts_Default_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            DataTable dt0 = CSysMess.CurDevRow["defdt"] as DataTable;
            string f0 = "module='HPF' and chntype='Out'";
            DataRow[] r1 = dt0.Select(f0 + " and parmname='Type'");
            string[] s1 = r1[0]["defvalue"].ToString().Split(',');

            DataRow[] r2 = dt0.Select(f0 + " and parmname='Fc'");
            DataRow[] r3 = dt0.Select(f0 + " and parmname='Bypass'");
            string[] s2 = r3[0]["defvalue"].ToString().Split(',');
            string[] s3 = r2[0]["defvalue"].ToString().Split(',');

            string f1 = "module='LPF' and chntype='Out'";
            DataRow[] r4 = dt0.Select(f1 + " and parmname='Type'");
            string[] s4 = r4[0]["defvalue"].ToString().Split(',');
            DataRow[] r5 = dt0.Select(f1 + " and parmname='Fc'");
            DataRow[] r6 = dt0.Select(f1 + " and parmname='Bypass'");
            string[] s5 = r6[0]["defvalue"].ToString().Split(',');
            string[] s6 = r5[0]["defvalue"].ToString().Split(',');
            int j = 0;
            _tempDic.Clear();
            DataFrame dff = null;
            // LpfList is indexed with HpfList's keys, so both must hold the same channels. Each
            // channel adds two frames and the output-mode loop adds one more, e.g. 24 frames for 8
            // outputs.
            foreach (string k in mess.HpfList.Keys)
            {
                string k0 = k;
                mess.HpfList[k0].Hlpf.Type = Convert.ToByte(s1[j]);
                mess.HpfList[k0].Hlpf.Bypass = Convert.ToByte(s2[j]);
                mess.HpfList[k0].Hlpf.Fc = Convert.ToUInt32(s3[j]);
                mess.LpfList[k0].Hlpf.Type = Convert.ToByte(s4[j]);
                mess.LpfList[k0].Hlpf.Bypass = Convert.ToByte(s5[j]);
                mess.LpfList[k0].Hlpf.Fc = Convert.ToUInt32(s6[j]);
                dff = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[k0], 19);
                _tempDic.Enqueue(dff);
                dff = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[k0], 19);
                _tempDic.Enqueue(dff);
            }

            DataRow[] r7 = dt0.Select("module='OUTMODE' and parmname='Site'");
            string[] s7 = r7[0]["defvalue"].ToString().Split(',');
            DataRow[] r8 = dt0.Select("module='OUTMODE' and parmname='Side'");
            string[] s8 = r8[0]["defvalue"].ToString().Split(',');
            DataRow[] r9 = dt0.Select("module='OUTMODE' and parmname='Speaker'");
            string[] s9 = r9[0]["defvalue"].ToString().Split(',');
            j = 0;
            foreach (string k in mess.OutModeList.Keys)
            {
                string k0 = k;
                mess.OutModeList[k0].OutMode.Side = byte.Parse(s8[j]);
                mess.OutModeList[k0].OutMode.Site = byte.Parse(s7[j]);
                mess.OutModeList[k0].OutMode.Speaker = byte.Parse(s9[j]);
                dff = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.OutModeList[k0], 19);
                _tempDic.Enqueue(dff);
                j++;
            }
            AppCommon.RefreshOutMode(CSysMess.CurDevRow);
            FrmMain frmMain = GetFrmMain();
            frmMain.RefreshForm();
            // The model changes and the main form is redrawn even when offline. Frames go out only
            // when the device is online, starting with the first and leaving the rest to
            // ReadForAck.
            if (mess.Online)
            {
                _isRead = true;
                AppCommon.SetBar(frmMain);
                FrmBar bar = frmMain.Controls["FrmBar"] as FrmBar;
                bar.BarValue = 0;
                bar.Maximum = _tempDic.Count;
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
            }
        }

        /// <summary>
        /// 获取主窗体
        /// </summary>
        /// <returns></returns>
        private FrmMain GetFrmMain()
        {
            // Same search as FindMain: the first open form named FrmMain, or null.
            FrmMain frmMain = null;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name != "FrmMain") continue;
                frmMain = frm as FrmMain;
                break;
            }
            return frmMain;
        }

        /// <summary>
        /// Sets every output to the OFF settings that ts_0_Click applies to one channel: filters at
        /// bypass 1, type 1, 20 and 22000, and output mode and OutSetDt row at 0, 0, 0. Frames are
        /// sent as a batch like ts_Default_Click. Unlike OFF, it leaves AmLink untouched.
        /// </summary>
        private void ts_Clear_Click(object sender, EventArgs e)
        {
            _tempDic.Clear();
            DataFrame df = null;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (string k in mess.HpfList.Keys)
            {
                string k0 = k;
                mess.HpfList[k0].Hlpf.Bypass = 1;
                mess.HpfList[k0].Hlpf.Fc = 20;
                mess.HpfList[k0].Hlpf.Type = 1;
                mess.LpfList[k0].Hlpf.Bypass = 1;
                mess.LpfList[k0].Hlpf.Fc = 22000;
                mess.LpfList[k0].Hlpf.Type = 1;
                df = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[k0], 19);
                _tempDic.Enqueue(df);
                df = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[k0], 19);
                _tempDic.Enqueue(df);
            }
            foreach (string k in mess.OutModeList.Keys)
            {
                string k0 = k;
                DataRow[] r1 = AppCommon.OutSetDt.Select("chn='" + k0 + "'");
                r1[0]["Site"] = 0;
                r1[0]["Side"] = 0;
                r1[0]["Spk"] = 0;
                r1[0]["text"] = AppCommon.SetOutName(0, 0, 0);
                mess.OutModeList[k0].OutMode.Side = 0;
                mess.OutModeList[k0].OutMode.Site = 0;
                mess.OutModeList[k0].OutMode.Speaker = 0;
                df = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.OutModeList[k0], 19);
                _tempDic.Enqueue(df);
            }
            AppCommon.RefreshOutMode(CSysMess.CurDevRow);
            FrmMain frmMain = GetFrmMain();
            frmMain.RefreshForm();
            if (mess.Online)
            {
                _isRead = true;
                AppCommon.SetBar(frmMain);
                FrmBar bar = frmMain.Controls["FrmBar"] as FrmBar;
                bar.BarValue = 0;
                bar.Maximum = _tempDic.Count;
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
            }
        }

        /// <summary>
        /// Returns true if any link entry contains chn as a substring, so "Out1" matches
        /// "Out0,Out1".
        /// </summary>
        private Boolean CheckContains(string chn)
        {
            Boolean b = false;
            foreach (string s in AppCommon.AmLink)
            {
                if (!s.Contains(chn)) continue;
                b = true;
                break;
            }
            return b;
        }
        #endregion

        #region 方法-设置语言SetLanguage
        /// <summary>
        /// 设置语言
        /// </summary>
        public void SetLanguage()
        {
            // Relabels Main, each output bar from its OutSetDt text, the speaker menu and the
            // restore and clear items from AppCommon text keys. Bars with no OutSetDt row keep
            // their label.
            Main.ChnText = AppCommon.GetText("C0021");
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (string k in mess.GainList.Keys)
            {
                string k0 = k;
                MyNiceTextBar rt = pnl_G.Controls[k0] as MyNiceTextBar;
                DataRow[] r1 = AppCommon.OutSetDt.Select("chn='" + rt.Name + "'");
                if (r1.Length == 0)
                    continue;
                else
                    rt.OutText = r1[0]["text"].ToString();
            }
            AppCommon.SetMenuText(Menu_Fc);
            btn_QuSet.Text = AppCommon.GetText("C0069");
            ts_Default.Text = AppCommon.GetText("C0070");
            ts_Clear.Text = AppCommon.GetText("C0071");
        }
        #endregion

        #region 方法-消除闪烁CreateParams
        /// <summary>
        /// 消除闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED style, which double-buffers painting of
                // the form and its child controls to reduce flicker.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #endregion

        #region 方法-销毁Dispose
        /// <summary>
        /// 销毁
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so in practice only the base dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region 变量

        #region 表-扬声器库dt
        /// <summary>
        /// 表-扬声器库dt
        /// </summary>
        private DataTable dt=null;
        #endregion


        #region 成员-虚设组件components
        /// <summary>
        /// 成员-虚设组件components
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion


        #endregion

        #region 组建设计器Component

        #region 成员-组建设计器InitializeComponent
        /// <summary>
        /// 成员-组建设计器InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppClient.Frm001));
            this.panel1 = new WinCtls.MyPanel();
            this.pnl_G = new System.Windows.Forms.Panel();
            this.myPanel1 = new WinCtls.MyPanel();
            this.btn_QuSet = new WinCtls.MyBaseButton();
            this.Main = new AppClient.MyNiceTextBar();
            this.tm_Send = new WinCtls.MyTimer();
            this.Menu_Fc = new WinCtls.MyContextMenuStrip();
            this.ts_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pMenu_Set = new WinCtls.MyContextMenuStrip();
            this.ts_Default = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.Menu_Fc.SuspendLayout();
            this.pMenu_Set.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Border3DStyle = WinCtls.MyPanel.BorderMode.FlatAlias;
            this.panel1.BorderColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.pnl_G);
            this.panel1.Controls.Add(this.myPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MouseWheelScroll = true;
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0);
            this.panel1.Size = new System.Drawing.Size(748, 194);
            this.panel1.TabIndex = 1;
            // 
            // pnl_G
            // 
            this.pnl_G.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_G.Location = new System.Drawing.Point(95, 1);
            this.pnl_G.Name = "pnl_G";
            this.pnl_G.Size = new System.Drawing.Size(651, 191);
            this.pnl_G.TabIndex = 2;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.btn_QuSet);
            this.myPanel1.Controls.Add(this.Main);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.Location = new System.Drawing.Point(1, 1);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(94, 191);
            this.myPanel1.TabIndex = 0;
            // 
            // btn_QuSet
            // 
            this.btn_QuSet.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.btn_QuSet.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QuSet.ForeColor = System.Drawing.Color.DarkGray;
            this.btn_QuSet.Image = ((System.Drawing.Image)(resources.GetObject("btn_QuSet.Image")));
            this.btn_QuSet.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_QuSet.Location = new System.Drawing.Point(7, 162);
            this.btn_QuSet.Name = "btn_QuSet";
            this.btn_QuSet.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_QuSet.ShowNice = true;
            this.btn_QuSet.Size = new System.Drawing.Size(77, 25);
            this.btn_QuSet.TabIndex = 69;
            this.btn_QuSet.TabStop = false;
            this.btn_QuSet.Text = "快速配置";
            this.btn_QuSet.UseVisualStyleBackColor = true;
            this.btn_QuSet.Click += new System.EventHandler(this.btn_QuSet_Click);
            // 
            // Main
            // 
            this.Main.BackColor = System.Drawing.Color.Transparent;
            this.Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.Main.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Main.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Main.ButtonImage = true;
            this.Main.ChannelId = 0;
            this.Main.ChannelName = "";
            this.Main.ChnText = "总音量";
            this.Main.ControlIndex = null;
            this.Main.Location = new System.Drawing.Point(7, 8);
            this.Main.MaxValue = 6F;
            this.Main.MinValue = -60F;
            this.Main.ModAddr = 0;
            this.Main.MuteValue = 0;
            this.Main.Name = "Main";
            this.Main.PhaseValue = 0;
            this.Main.Places = 1;
            this.Main.ShowUpDown = false;
            this.Main.Size = new System.Drawing.Size(79, 153);
            this.Main.SmallChange = 1F;
            this.Main.TabIndex = 0;
            this.Main.TabStop = false;
            this.Main.TextColor = System.Drawing.SystemColors.ControlDark;
            this.Main.TextFont = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Main.TickFrequency = 15;
            this.Main.TickLargeStep = 1;
            this.Main.TickStep = 3;
            this.Main.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Main.TickType = AppClient.MyNiceTextBar.TickMode.Standard;
            this.Main.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Main.TitleType = AppClient.MyNiceTextBar.TitleMode.Box;
            this.Main.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Main.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(175)))), ((int)(((byte)(239)))));
            this.Main.Unit = "dB";
            this.Main.Value = -40F;
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = null;
            this.tm_Send.Interval = 150D;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // Menu_Fc
            // 
            this.Menu_Fc.Arrow = System.Drawing.Color.Black;
            this.Menu_Fc.Back = System.Drawing.Color.LightGray;
            this.Menu_Fc.BackRadius = 4;
            this.Menu_Fc.Base = System.Drawing.Color.LightGray;
            this.Menu_Fc.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Menu_Fc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Fc.Fore = System.Drawing.SystemColors.ControlText;
            this.Menu_Fc.HoverFore = System.Drawing.SystemColors.ControlText;
            this.Menu_Fc.ItemAnamorphosis = false;
            this.Menu_Fc.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Menu_Fc.ItemBorderShow = true;
            this.Menu_Fc.ItemHover = System.Drawing.Color.Gray;
            this.Menu_Fc.ItemPressed = System.Drawing.Color.DarkGray;
            this.Menu_Fc.ItemRadius = 4;
            this.Menu_Fc.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Fc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0,
            this.ts_0_1,
            this.ts_0_2,
            this.ts_1_1,
            this.ts_1_2,
            this.ts_2_3,
            this.ts_3_8});
            this.Menu_Fc.ItemSplitter = System.Drawing.Color.Black;
            this.Menu_Fc.Name = "Menu";
            this.Menu_Fc.RadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Fc.Size = new System.Drawing.Size(153, 180);
            this.Menu_Fc.TitleAnamorphosis = true;
            this.Menu_Fc.TitleColor = System.Drawing.Color.DarkGray;
            this.Menu_Fc.TitleRadius = 4;
            this.Menu_Fc.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_0
            // 
            this.ts_0.Name = "ts_0";
            this.ts_0.Size = new System.Drawing.Size(152, 22);
            this.ts_0.Text = "OFF";
            this.ts_0.Click += new System.EventHandler(this.ts_0_Click);
            // 
            // ts_0_1
            // 
            this.ts_0_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0_1_7,
            this.ts_0_1_4,
            this.ts_0_1_6,
            this.ts_0_1_2,
            this.ts_0_1_3,
            this.ts_0_1_1});
            this.ts_0_1.Name = "ts_0_1";
            this.ts_0_1.Size = new System.Drawing.Size(152, 22);
            this.ts_0_1.Text = "前左";
            // 
            // ts_0_1_7
            // 
            this.ts_0_1_7.Name = "ts_0_1_7";
            this.ts_0_1_7.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_7.Tag = "5";
            this.ts_0_1_7.Text = "全频";
            // 
            // ts_0_1_4
            // 
            this.ts_0_1_4.Name = "ts_0_1_4";
            this.ts_0_1_4.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_4.Tag = "3";
            this.ts_0_1_4.Text = "高频";
            // 
            // ts_0_1_6
            // 
            this.ts_0_1_6.Name = "ts_0_1_6";
            this.ts_0_1_6.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_6.Tag = "4";
            this.ts_0_1_6.Text = "中高频";
            // 
            // ts_0_1_2
            // 
            this.ts_0_1_2.Name = "ts_0_1_2";
            this.ts_0_1_2.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_2.Tag = "1";
            this.ts_0_1_2.Text = "中频";
            // 
            // ts_0_1_3
            // 
            this.ts_0_1_3.Name = "ts_0_1_3";
            this.ts_0_1_3.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_3.Tag = "2";
            this.ts_0_1_3.Text = "中低频";
            // 
            // ts_0_1_1
            // 
            this.ts_0_1_1.Name = "ts_0_1_1";
            this.ts_0_1_1.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_1.Tag = "0";
            this.ts_0_1_1.Text = "低频";
            // 
            // ts_0_2
            // 
            this.ts_0_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0_2_7,
            this.ts_0_2_4,
            this.ts_0_2_6,
            this.ts_0_2_2,
            this.ts_0_2_3,
            this.ts_0_2_1});
            this.ts_0_2.Name = "ts_0_2";
            this.ts_0_2.Size = new System.Drawing.Size(152, 22);
            this.ts_0_2.Text = "前右";
            // 
            // ts_0_2_7
            // 
            this.ts_0_2_7.Name = "ts_0_2_7";
            this.ts_0_2_7.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_7.Tag = "5";
            this.ts_0_2_7.Text = "全频";
            // 
            // ts_0_2_4
            // 
            this.ts_0_2_4.Name = "ts_0_2_4";
            this.ts_0_2_4.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_4.Tag = "3";
            this.ts_0_2_4.Text = "高频";
            // 
            // ts_0_2_6
            // 
            this.ts_0_2_6.Name = "ts_0_2_6";
            this.ts_0_2_6.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_6.Tag = "4";
            this.ts_0_2_6.Text = "中高频";
            // 
            // ts_0_2_2
            // 
            this.ts_0_2_2.Name = "ts_0_2_2";
            this.ts_0_2_2.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_2.Tag = "1";
            this.ts_0_2_2.Text = "中频";
            // 
            // ts_0_2_3
            // 
            this.ts_0_2_3.Name = "ts_0_2_3";
            this.ts_0_2_3.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_3.Tag = "2";
            this.ts_0_2_3.Text = "中低频";
            // 
            // ts_0_2_1
            // 
            this.ts_0_2_1.Name = "ts_0_2_1";
            this.ts_0_2_1.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_1.Tag = "0";
            this.ts_0_2_1.Text = "低频";
            // 
            // ts_1_1
            // 
            this.ts_1_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1_1_7,
            this.ts_1_1_4,
            this.ts_1_1_1});
            this.ts_1_1.Name = "ts_1_1";
            this.ts_1_1.Size = new System.Drawing.Size(152, 22);
            this.ts_1_1.Text = "后左";
            // 
            // ts_1_1_7
            // 
            this.ts_1_1_7.Name = "ts_1_1_7";
            this.ts_1_1_7.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1_7.Tag = "5";
            this.ts_1_1_7.Text = "全频";
            // 
            // ts_1_1_4
            // 
            this.ts_1_1_4.Name = "ts_1_1_4";
            this.ts_1_1_4.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1_4.Tag = "3";
            this.ts_1_1_4.Text = "高频";
            // 
            // ts_1_1_1
            // 
            this.ts_1_1_1.Name = "ts_1_1_1";
            this.ts_1_1_1.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1_1.Tag = "0";
            this.ts_1_1_1.Text = "低频";
            // 
            // ts_1_2
            // 
            this.ts_1_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1_2_7,
            this.ts_1_2_4,
            this.ts_1_2_1});
            this.ts_1_2.Name = "ts_1_2";
            this.ts_1_2.Size = new System.Drawing.Size(152, 22);
            this.ts_1_2.Text = "后右";
            // 
            // ts_1_2_7
            // 
            this.ts_1_2_7.Name = "ts_1_2_7";
            this.ts_1_2_7.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2_7.Tag = "5";
            this.ts_1_2_7.Text = "全频";
            // 
            // ts_1_2_4
            // 
            this.ts_1_2_4.Name = "ts_1_2_4";
            this.ts_1_2_4.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2_4.Tag = "3";
            this.ts_1_2_4.Text = "高频";
            // 
            // ts_1_2_1
            // 
            this.ts_1_2_1.Name = "ts_1_2_1";
            this.ts_1_2_1.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2_1.Tag = "0";
            this.ts_1_2_1.Text = "低频";
            // 
            // ts_2_3
            // 
            this.ts_2_3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_2_3_7,
            this.ts_2_3_4,
            this.ts_2_3_1});
            this.ts_2_3.Name = "ts_2_3";
            this.ts_2_3.Size = new System.Drawing.Size(152, 22);
            this.ts_2_3.Text = "中置";
            // 
            // ts_2_3_7
            // 
            this.ts_2_3_7.Name = "ts_2_3_7";
            this.ts_2_3_7.Size = new System.Drawing.Size(152, 22);
            this.ts_2_3_7.Tag = "5";
            this.ts_2_3_7.Text = "全频";
            // 
            // ts_2_3_4
            // 
            this.ts_2_3_4.Name = "ts_2_3_4";
            this.ts_2_3_4.Size = new System.Drawing.Size(152, 22);
            this.ts_2_3_4.Tag = "3";
            this.ts_2_3_4.Text = "高频";
            // 
            // ts_2_3_1
            // 
            this.ts_2_3_1.Name = "ts_2_3_1";
            this.ts_2_3_1.Size = new System.Drawing.Size(152, 22);
            this.ts_2_3_1.Tag = "0";
            this.ts_2_3_1.Text = "低频";
            // 
            // ts_3_8
            // 
            this.ts_3_8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_3_8_3,
            this.ts_3_8_1,
            this.ts_3_8_2});
            this.ts_3_8.Name = "ts_3_8";
            this.ts_3_8.Size = new System.Drawing.Size(152, 22);
            this.ts_3_8.Text = "超低";
            // 
            // ts_3_8_3
            // 
            this.ts_3_8_3.Name = "ts_3_8_3";
            this.ts_3_8_3.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_3.Tag = "2";
            this.ts_3_8_3.Text = "超低";
            // 
            // ts_3_8_1
            // 
            this.ts_3_8_1.Name = "ts_3_8_1";
            this.ts_3_8_1.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_1.Tag = "0";
            this.ts_3_8_1.Text = "左超低";
            // 
            // ts_3_8_2
            // 
            this.ts_3_8_2.Name = "ts_3_8_2";
            this.ts_3_8_2.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_2.Tag = "1";
            this.ts_3_8_2.Text = "右超低";
            // 
            // pMenu_Set
            // 
            this.pMenu_Set.Arrow = System.Drawing.Color.Black;
            this.pMenu_Set.AutoSize = false;
            this.pMenu_Set.Back = System.Drawing.Color.LightGray;
            this.pMenu_Set.BackRadius = 4;
            this.pMenu_Set.Base = System.Drawing.Color.LightGray;
            this.pMenu_Set.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu_Set.Fore = System.Drawing.Color.Black;
            this.pMenu_Set.HoverFore = System.Drawing.Color.White;
            this.pMenu_Set.ItemAnamorphosis = false;
            this.pMenu_Set.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pMenu_Set.ItemBorderShow = true;
            this.pMenu_Set.ItemHover = System.Drawing.Color.Gray;
            this.pMenu_Set.ItemPressed = System.Drawing.Color.DarkGray;
            this.pMenu_Set.ItemRadius = 4;
            this.pMenu_Set.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Set.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Default,
            this.ts_Clear});
            this.pMenu_Set.ItemSplitter = System.Drawing.Color.Black;
            this.pMenu_Set.Name = "pMenu";
            this.pMenu_Set.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu_Set.ShowImageMargin = false;
            this.pMenu_Set.Size = new System.Drawing.Size(77, 50);
            this.pMenu_Set.TitleAnamorphosis = true;
            this.pMenu_Set.TitleColor = System.Drawing.Color.DarkGray;
            this.pMenu_Set.TitleRadius = 4;
            this.pMenu_Set.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_Default
            // 
            this.ts_Default.AutoSize = false;
            this.ts_Default.Name = "ts_Default";
            this.ts_Default.Size = new System.Drawing.Size(76, 22);
            this.ts_Default.Text = "恢复默认";
            this.ts_Default.Click += new System.EventHandler(this.ts_Default_Click);
            // 
            // ts_Clear
            // 
            this.ts_Clear.AutoSize = false;
            this.ts_Clear.Name = "ts_Clear";
            this.ts_Clear.Size = new System.Drawing.Size(76, 22);
            this.ts_Clear.Text = "清空配置";
            this.ts_Clear.Click += new System.EventHandler(this.ts_Clear_Click);
            // 
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(55)))), ((int)(((byte)(63)))));
            this.ClientSize = new System.Drawing.Size(748, 194);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.panel1.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.Menu_Fc.ResumeLayout(false);
            this.pMenu_Set.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region 控件
        /// <summary>
        /// A 150 ms timer with the form as SynchronizingObject; its Channel property holds the name
        /// of the bar whose value is waiting to be sent.
        /// </summary>
        private MyTimer tm_Send;
        private MyPanel myPanel1;
        /// <summary>
        /// Holds one MyNiceTextBar per output, named by channel key and looked up by that name in
        /// every handler.
        /// </summary>
        private Panel pnl_G;
        private MyPanel panel1;
        private MyNiceTextBar Main;
        private MyBaseButton btn_QuSet;
        /// <summary>
        /// Speaker menu whose item names carry the site, side and speaker codes that fc_Click and
        /// item_MouseEnter parse, so renaming an item changes what it sets.
        /// </summary>
        private MyContextMenuStrip Menu_Fc;
        private ToolStripMenuItem ts_0;
        private ToolStripMenuItem ts_0_1;
        private ToolStripMenuItem ts_0_1_7;
        private ToolStripMenuItem ts_0_1_4;
        private ToolStripMenuItem ts_0_1_6;
        private ToolStripMenuItem ts_0_1_2;
        private ToolStripMenuItem ts_0_1_3;
        private ToolStripMenuItem ts_0_1_1;
        private ToolStripMenuItem ts_0_2;
        private ToolStripMenuItem ts_0_2_7;
        private ToolStripMenuItem ts_0_2_4;
        private ToolStripMenuItem ts_0_2_6;
        private ToolStripMenuItem ts_0_2_2;
        private ToolStripMenuItem ts_0_2_3;
        private ToolStripMenuItem ts_0_2_1;
        private ToolStripMenuItem ts_1_1;
        private ToolStripMenuItem ts_1_1_7;
        private ToolStripMenuItem ts_1_1_4;
        private ToolStripMenuItem ts_1_1_1;
        private ToolStripMenuItem ts_1_2;
        private ToolStripMenuItem ts_1_2_7;
        private ToolStripMenuItem ts_1_2_4;
        private ToolStripMenuItem ts_1_2_1;
        private ToolStripMenuItem ts_2_3;
        private ToolStripMenuItem ts_2_3_7;
        private ToolStripMenuItem ts_2_3_4;
        private ToolStripMenuItem ts_2_3_1;
        /// <summary>
        /// Group whose sub-item names put speaker 8 in the middle field and the side last, the
        /// reverse of the other groups.
        /// </summary>
        private ToolStripMenuItem ts_3_8;
        private ToolStripMenuItem ts_3_8_3;
        private ToolStripMenuItem ts_3_8_1;
        private ToolStripMenuItem ts_3_8_2;
        private MyContextMenuStrip pMenu_Set;
        private ToolStripMenuItem ts_Default;
        private ToolStripMenuItem ts_Clear;
        #endregion
    }
}
