/*
 * Drives one settings tab for the current device: per-output high- and low-pass filter family,
 * slope, cutoff and bypass, plus the input noise gate, three tone boosts, equaliser reset, bypass
 * and mode buttons, and hardware preset save/load. Every handler reads the shared device model
 * from CSysMess.CurDevRow["mess"], changes it, and then builds device frames through FrameBuild.
 * Each filter change is copied to the other channels in the first matching AppCommon.AmLink group.
 * InitilFrom must run before RefreshForm or any filter handler, because the filter lists it fills
 * turn the stored Type byte into text. A preset load is sent as a queue of frames, one frame per
 * acknowledgement received in ReadForAck.
 */
using System.Data;

namespace AppClient
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using WinCtls;
    using DevOpt;

    public partial class Frm005 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Frames still to be sent during a preset load; CallPreset fills it and ReadForAck sends
        /// one frame per acknowledgement until it is empty.
        /// </summary>
        private Queue<DataFrame> _tempDic = new Queue<DataFrame>();
        /// <summary>
        /// True only while a preset load is in progress; ReadForAck ignores every acknowledgement
        /// while it is false.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// Selects the branch in ReadForAck; CallPreset sets 2 and completion resets it to 0.
        /// </summary>
        private int _readMark = 0;
        private byte _presetIndex = 2;
        private string _savePath = "";
        private DevFactory _fac = new DevFactory();

        /// <summary>
        /// Filter names as "Family_Slope" strings; an entry's position in this list is the Type
        /// byte stored in the device's Hlpf.
        /// </summary>
        private List<string> hltpList = new List<string>();
        private List<string> bwList = new List<string>();
        private List<string> lwList = new List<string>();
        private List<string> bsList = new List<string>();
        private List<string> EqhltpList = new List<string>();

        /// <summary>
        /// Cached result of SetBypass: true when every PEQ band of the current channel is bypassed.
        /// </summary>
        private bool _allbp = false;
        /// <summary>
        /// Equaliser mode toggle, held only in this form and flipped by btn_Peq_Click; it is never
        /// read back from the device.
        /// </summary>
        private bool _peq = false; 

        private string _chn = "Out0";

     
        /// <summary>
        /// 通道
        /// </summary>
        public string Chn
        {
            get
            {
                return this._chn;
            }
            set
            {
                // Every assignment repaints the whole tab from the device model, even when the
                // value is unchanged.
                this._chn = value;
                this.RefreshForm();
            }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm005()
        {
            this.InitializeComponent();
            
            // Overrides the designer's one decimal place, so these values display as whole
            // numbers.
            this.upTxt_Ng.Places = 0;
            this.upTxt_Treble.Places = 0;
            this.upTxt_Mid.Places = 0;
            this.upTxt_Bass.Places = 0;
            this.upTxt_H.Places = 0;
            this.upTxt_L.Places = 0;

            // The cutoff boxes and the filter timer are wired here rather than in the designer, so
            // the handlers exist only after construction.
            this.upTxt_H.ValueChanged += this.upTxt_ValueChanged;
            this.upTxt_L.ValueChanged += this.upTxt_ValueChanged;
            this.tmHlp.Elapsed += this.tmHlp_Elapsed;

            // All three family items share one handler, which reads the item's Name, so item names
            // must stay equal to the family prefixes in hltpList.
            foreach (ToolStripMenuItem item in this.pMenu_Type.Items)
                item.Click += this.type_Click;


            // Only MyBaseButton children get a handler; their names must be "p_" or "l_" plus a
            // number, because the handlers parse that number as the preset id.
            foreach (Control item in this.pnl_Save.Controls)
            {
                if (!(item is MyBaseButton)) continue;
                var button = item as MyBaseButton;
                button.Click += this.btn_Save_Click;
            }

            foreach (Control item in this.pnl_Load.Controls)
            {
                if (!(item is MyBaseButton)) continue;
                var button = item as MyBaseButton;
                button.Click += this.btn_Load_Click;
            }  


            // Subscribes to a static acknowledgement event, so ReadForAck is called for
            // acknowledgements from every device, not only the one shown here.
            DataReceive.RecAckEvents += ReadForAck;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitilFrom()
        {
            this.hltpList.Clear();
            this.bwList.Clear();
            this.lwList.Clear();
            this.bsList.Clear();

            // Reads the filter type definition row from the device's defaults table; drs[0] throws
            // if no HPF/Out/Type row exists.
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            var drs = dt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            // The string must contain a '|' or strs[1] below throws; newlines are removed first so
            // entries split cleanly.
            string str = drs[0]["fixedval"].ToString().Replace("\n", "");

            string[] strs = str.Split('|');
            string[] strsHlts = strs[0].Split(',');

            // For example, "ButterWorth_12dB/Oct,Bessel_12dB/Oct|..." gives hltpList index 0 =
            // ButterWorth 12dB/Oct and index 1 = Bessel 12dB/Oct, and bwList and bsList each get
            // "12dB/Oct".
            this.hltpList = strsHlts.ToList();

            // The part after the '|' is kept separately and never enters the per-family slope
            // lists.
            this.EqhltpList = strs[1].Split(',').ToList();

            foreach (var item in strsHlts)
            {
                var _str = item;

                var _strs = _str.Split('_');

                // Sorts each slope into its family's list by the prefix before '_'; an entry with
                // any other prefix stays only in hltpList and is never offered in the slope menu.
                if (_strs[0].Equals("ButterWorth"))
                {
                    this.bwList.Add(_strs[1]);
                }
                else if (_strs[0].Equals("Bessel"))
                {
                    this.bsList.Add(_strs[1]);
                }
                else if (_strs[0].Equals("Linkwitz"))
                {
                    this.lwList.Add(_strs[1]);
                }
            }


            // Sets the field directly rather than the Chn property, so no repaint runs before the
            // device model is ready.
            this._chn = "Out0";

           
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public  void RefreshForm()
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;

            foreach (Control item in this.pnl_Save.Controls)
            {
                if (!(item is MyBaseButton)) continue;
                MyBaseButton button = item as MyBaseButton;
                // For example, button "p_2" parses to id 2, although its visible text is "1"; a
                // button is highlighted when its id equals dev.CurrentPreset.
                uint id = uint.Parse(button.Name.Replace("p_", ""));

                button.BaseColor = dev.CurrentPreset == id ? Color.FromArgb(64, 64, 64) : Color.FromArgb(30, 30, 30);
                button.ForeColor = dev.CurrentPreset == id ? Color.Red : Color.DarkGray;
            }

            foreach (Control item in this.pnl_Load.Controls)
            {
                if (!(item is MyBaseButton)) continue;
                MyBaseButton button = item as MyBaseButton;
                uint id = uint.Parse(button.Name.Replace("l_", ""));

                button.BaseColor = dev.CurrentPreset == id ? Color.FromArgb(64, 64, 64) : Color.FromArgb(30, 30, 30);
                button.ForeColor = dev.CurrentPreset == id ? Color.Red : Color.DarkGray;
            }

            // Splits the stored type into family and slope text, so a Type byte outside hltpList's
            // range throws here.
            string hltp = this.hltpList[(int)dev.HpfList[_chn].Hlpf.Type];
            string lltp = this.hltpList[(int)dev.LpfList[_chn].Hlpf.Type];

            var _hstrs = hltp.Split('_');
            var _lstrs = lltp.Split('_');

            this.type_H.Text = _hstrs[0];
            this.type_L.Text = _lstrs[0];
            this.solpe_H.Text = _hstrs[1];
            this.solpe_L.Text = _lstrs[1];


           

            // RefreshFc writes the same texts again and replaces a slope with "OFF" when that
            // filter is bypassed.
            this.RefreshFc();
            this.SetBypass();

            this.upTxt_Ng.Value = dev.NoiseGateList["In"].RmsDrc.Thrd;
            this.upTxt_Treble.Value = dev.BoosterList["Treble"].Booster.Value;
            this.upTxt_Mid.Value = dev.BoosterList["Mid"].Booster.Value;
            this.upTxt_Bass.Value = dev.BoosterList["Bass"].Booster.Value;
        }

        public void RefreshFc()
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;

            string hltp = this.hltpList[(int)dev.HpfList[_chn].Hlpf.Type];
            string lltp = this.hltpList[(int)dev.LpfList[_chn].Hlpf.Type];

            var _hstrs = hltp.Split('_');
            var _lstrs = lltp.Split('_');

            this.type_H.Text = _hstrs[0];
            this.type_L.Text = _lstrs[0];

            // A nonzero Bypass shows "OFF" in place of the slope; the stored Type is kept, so
            // choosing a slope later restores a real filter.
            if(dev.HpfList[_chn].Hlpf.Bypass == 0)
            {
                this.solpe_H.Text = _hstrs[1];
                this.solpe_H.Refresh();
            }
            else
            {
                this.solpe_H.Text = "OFF";
                this.solpe_H.Refresh();
            }

            if(dev.LpfList[_chn].Hlpf.Bypass ==0)
            {
                this.solpe_L.Text = _lstrs[1];
                this.solpe_L.Refresh();
            }
            else
            {
                this.solpe_L.Text = "OFF";
                this.solpe_L.Refresh();
            }

            // Writing the cutoff values back into the boxes makes the boxes show the device model
            // for the current channel.
            this.upTxt_H.Value = (float)dev.HpfList[_chn].Hlpf.Fc;
            this.upTxt_L.Value = (float)dev.LpfList[_chn].Hlpf.Fc;


        }

        private void upTxt_ValueChanged(object sender, EventArgs e)
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            UpDownText txt = sender as UpDownText;

            // Only "upTxt_H" contains an 'H', so upTxt_L always takes the low-pass branch.
            if (txt.Name.Contains("H"))
            {
                // The float value is truncated to whole Hz when stored, for example 120.7 becomes
                // 120.
                dev.HpfList[_chn].Hlpf.Fc = (uint)txt.Value;
                // A high-pass cutoff at or below 20 Hz, which is the box's minimum, bypasses the
                // filter; for example, 20 gives Bypass 1 and RefreshFc then shows "OFF".
                dev.HpfList[_chn].Hlpf.Bypass = dev.HpfList[_chn].Hlpf.Fc <= 20 ? (byte)1 : (byte)0;

                // Only the first link group whose text contains the channel name is used; each
                // other channel in it gets its own clone, so later edits to one do not change the
                // others.
                foreach (var item in AppCommon.AmLink)
                {
                    var _str = item;
                    if (!_str.Contains(_chn)) continue;

                    var _strs = _str.Split(',');
                    foreach (var _item in _strs)
                    {
                        var _chnn = _item;
                        if (_chnn == _chn) continue;

                        dev.HpfList[_chnn].Hlpf = (Hlpf)dev.HpfList[_chn].Hlpf.Clone();
                    }
                    break;
                }

                // Records which filter is pending, so the timer handler knows whether to send the
                // high-pass or the low-pass frame.
                if (this.tmHlp.Enabled && this.tmHlp.HlpfType == "L") this.tmHlp_Elapsed(this.tmHlp, null);
                this.tmHlp.HlpfType = "H";
            }
            else
            {
                dev.LpfList[_chn].Hlpf.Fc = (uint)txt.Value;
                // The mirror rule for low-pass: a cutoff at or above the 22000 Hz maximum bypasses
                // it.
                dev.LpfList[_chn].Hlpf.Bypass = dev.LpfList[_chn].Hlpf.Fc >= 22000 ? (byte)1 : (byte)0;

                foreach (var item in AppCommon.AmLink)
                {
                    var _str = item;
                    if (!_str.Contains(_chn)) continue;

                    var _strs = _str.Split(',');
                    foreach (var _item in _strs)
                    {
                        var _chnn = _item;
                        if (_chnn == _chn) continue;

                        dev.LpfList[_chnn].Hlpf = (Hlpf)dev.LpfList[_chn].Hlpf.Clone();
                    }
                    break;
                }

                if (this.tmHlp.Enabled && this.tmHlp.HlpfType == "H") this.tmHlp_Elapsed(this.tmHlp, null);
                this.tmHlp.HlpfType = "L";
            }

            this.RefreshFc();

            Frm002 f002 = AppCommon.OpenForm["Frm002"] as Frm002;
            f002.RefreshHlp();

            // Frames for this change are not built here; they are built when tmHlp elapses and
            // carry the model as it stands then, so several quick edits end in the latest value
            // being sent.
            this.tmHlp.Enabled = true;
        }

        private void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;

            if (this.tmHlp.HlpfType == "H")
            {
                // Sends the current channel's filter first, then copies it again to each linked
                // channel and sends each copy.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[_chn], 19, false);

                foreach (var item in AppCommon.AmLink)
                {
                    var _str = item;
                    if (!_str.Contains(_chn)) continue;

                    var _strs = _str.Split(',');
                    foreach (var _item in _strs)
                    {
                        var _chnn = _item;

                        if (_chnn == _chn) continue;

                        dev.HpfList[_chnn].Hlpf = (Hlpf)dev.HpfList[_chn].Hlpf.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[_chnn], 19, false);
                    }
                    break;
                }
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[_chn], 19, false);

                foreach (var item in AppCommon.AmLink)
                {
                    var _str = item;
                    if (!_str.Contains(_chn)) continue;

                    var _strs = _str.Split(',');
                    foreach (var _item in _strs)
                    {
                        var _chnn = _item;

                        if (_chnn == _chn) continue;

                        dev.LpfList[_chnn].Hlpf = (Hlpf)dev.LpfList[_chn].Hlpf.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[_chnn], 19, false);
                    }
                    break;
                }
            }

            // Disabling the timer here makes it fire once per burst of edits; upTxt_ValueChanged
            // enables it again.
            this.tmHlp.Enabled = false;
        }

        private void btn_type_Click(object sender, EventArgs e)
        {
            MyBaseButton button = sender as MyBaseButton;

            // Opens the family menu under the pressed button; type_Click finds out through
            // SourceControl whether that was type_H or type_L.
            this.pMenu_Type.Show(button, 0, button.Height + 1);
        }

        private void type_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // SourceControl is the button that opened the menu, so one handler serves both the
            // high-pass and the low-pass button.
            MyBaseButton button = this.pMenu_Type.SourceControl as MyBaseButton;
            button.Text = item.Name;

            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;

            List<string> names = new List<string>();
            if (item.Name == "ButterWorth")
            {
                names = this.bwList;
            }
            else if (item.Name == "Bessel")
            {
                names = this.bsList;
            }
            else if (item.Name == "Linkwitz")
            {
                names = this.lwList;
            }

            if (button.Name.Contains("H"))
            {
                // The current slope is kept if the new family offers it.
                int index = names.IndexOf(this.solpe_H.Text);

                // When it is not offered, including when the slope shows "OFF", the first slope of
                // the new family is used and the filter is un-bypassed. This throws if the family
                // has no slopes.
                if (index < 0)
                {
                    this.solpe_H.Text = names[0];
                    dev.HpfList[_chn].Hlpf.Bypass = 0;
                }

                string hltp = item.Name + "_" + this.solpe_H.Text;
                // The family and slope together find the Type index, for example "Bessel" + "_" +
                // "12dB/Oct" gives the position of "Bessel_12dB/Oct".
                int tindex = this.hltpList.IndexOf(hltp);

                dev.HpfList[_chn].Hlpf.Type = (byte)tindex;
                // Unlike a cutoff change, a type change is sent at once, without the timer.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[_chn], 19, false);

                foreach (var _item in AppCommon.AmLink)
                {
                    var _str = _item;
                    if (!_str.Contains(_chn)) continue;

                    var _strs = _str.Split(',');
                    foreach (var __item in _strs)
                    {
                        var _chnn = __item;
                        if (_chnn == _chn) continue;

                        dev.HpfList[_chnn].Hlpf = (Hlpf)dev.HpfList[_chn].Hlpf.Clone();

                        FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[_chnn], 19, false);
                    }
                    break;
                }
            }
            else
            {
                int index = names.IndexOf(this.solpe_L.Text);

                if (index < 0)
                {
                    this.solpe_L.Text = names[0];
                    dev.LpfList[_chn].Hlpf.Bypass = 0;
                }

                string lltp = item.Name + "_" + this.solpe_L.Text;
                int tindex = hltpList.IndexOf(lltp);


                dev.LpfList[_chn].Hlpf.Type = (byte)tindex;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[_chn], 19, false);

                foreach (var _item in AppCommon.AmLink)
                {
                    var _str = _item;
                    if (!_str.Contains(_chn)) continue;

                    var _strs = _str.Split(',');
                    foreach (var __item in _strs)
                    {
                        var _chnn = __item;
                        if (_chnn == _chn) continue;

                        dev.LpfList[_chnn].Hlpf = (Hlpf)dev.LpfList[_chn].Hlpf.Clone();

                        FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[_chnn], 19, false);
                    }
                    break;
                }
            }

            Frm002 f002 = AppCommon.OpenForm["Frm002"] as Frm002;
            f002.RefreshHlp();
        }

        private void btn_slope_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;

            List<string> names = new List<string>();
            if (btn.Name.Contains("H"))
            {
                if (this.type_H.Text == "ButterWorth")
                {
                    names = bwList;
                }
                else if (this.type_H.Text == "Bessel")
                {
                    names = bsList;
                }
                else if (this.type_H.Text == "Linkwitz")
                {
                    names = lwList;
                }
            }
            else
            {
                if (this.type_L.Text == "ButterWorth")
                {
                    names = bwList;
                }
                else if (this.type_L.Text == "Bessel")
                {
                    names = bsList;
                }
                else if (this.type_L.Text == "Linkwitz")
                {
                    names = lwList;
                }
            }

            // The product id from the device row decides below which slopes are hidden.
            byte pid = Convert.ToByte(CSysMess.CurDevRow["proid"].ToString());
            string[] chn36 = new string[] { "Out4", "Out5" };

            this.pMenu_Solpe.Items.Clear();
            this.pMenu_Solpe.Height = 5;


            // "OFF" is always the first entry; the menu is rebuilt on every click, so its contents
            // follow the current family and channel.
            ToolStripMenuItem tsOff = new ToolStripMenuItem();
            tsOff.AutoSize = false;
            tsOff.Size = new System.Drawing.Size(101, 22);
            tsOff.Name = "OFF";
            tsOff.Text = "OFF";
            tsOff.Click += this.slope_Click;

            this.pMenu_Solpe.Height += tsOff.Height;
            this.pMenu_Solpe.Items.Add(tsOff);

            foreach (var item in names)
            {

                // On product 11, slopes containing "36" are hidden on every channel except Out4
                // and Out5.
                if (Array.IndexOf(chn36, this._chn) < 0 && pid == 11 && item.Contains("36"))
                {
                    continue;
                }

                // On Out4 and Out5 of product 11, they are also hidden from the high-pass menu, so
                // "36" slopes appear only for low-pass there.
                if (Array.IndexOf(chn36, this._chn) >= 0 && pid == 11 && btn.Name.Contains("H") && item.Contains("36"))
                {
                    continue;
                }

                ToolStripMenuItem ts = new ToolStripMenuItem();
                ts.AutoSize = false;
                ts.Name = item;
                ts.Text = item;
                ts.Size = new System.Drawing.Size(101, 22);
                ts.Click += this.slope_Click;
                this.pMenu_Solpe.Items.Add(ts);
                this.pMenu_Solpe.Height += 22;
            }


            // The height starts at 5 and grows by 22 per entry; for example, OFF plus two slopes
            // gives 5 + 22 + 44 = 71.
            this.pMenu_Solpe.Show(btn, 0, btn.Height + 1);
        }

        private void slope_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            MyBaseButton button = this.pMenu_Solpe.SourceControl as MyBaseButton;
            // The button text becomes the chosen slope or "OFF", and the lookup below reads it
            // back from this text.
            button.Text = item.Name;

            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;

            if (button.Name.Contains("H"))
            {
                // "OFF" only sets Bypass and leaves Type as it was, so the earlier slope returns
                // when the filter is turned on again.
                if (item.Name == "OFF")
                {
                    dev.HpfList[_chn].Hlpf.Bypass = 1;

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[_chn], 19, false);
                }
                else
                {
                    // The Type index comes from the family button's text and the slope just
                    // chosen.
                    string hltp = this.type_H.Text + "_" + button.Text;
                    int index = this.hltpList.IndexOf(hltp);

                    dev.HpfList[_chn].Hlpf.Type = (byte)index;
                    dev.HpfList[_chn].Hlpf.Bypass = 0;

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[_chn], 19, false);
                }

                foreach (var _item in AppCommon.AmLink)
                {
                    var _str = _item;
                    if (!_str.Contains(_chn)) continue;

                    var _strs = _str.Split(',');
                    foreach (var __item in _strs)
                    {
                        var _chnn = __item;
                        if (_chnn == _chn) continue;

                        dev.HpfList[_chnn].Hlpf = (Hlpf)dev.HpfList[_chn].Hlpf.Clone();

                        FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[_chnn], 19, false);
                    }
                    break;
                }
            }
            else
            {
                if (item.Name == "OFF")
                {
                    dev.LpfList[_chn].Hlpf.Bypass = 1;

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[_chn], 19, false);
                }
                else
                {
                    string hltp = this.type_L.Text + "_" + button.Text;
                    int index = this.hltpList.IndexOf(hltp);
   
                    dev.LpfList[_chn].Hlpf.Type = (byte)(index);
                    dev.LpfList[_chn].Hlpf.Bypass = 0;

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[_chn], 19, false);
                }

                foreach (var _item in AppCommon.AmLink)
                {
                    var _str = _item;
                    if (!_str.Contains(_chn)) continue;

                    var _strs = _str.Split(',');
                    foreach (var __item in _strs)
                    {
                        var _chnn = __item;
                        if (_chnn == _chn) continue;

                        dev.LpfList[_chnn].Hlpf = (Hlpf)dev.LpfList[_chn].Hlpf.Clone();

                        FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[_chnn], 19, false);
                    }
                    break;
                }
            }

            Frm002 f002 = AppCommon.OpenForm["Frm002"] as Frm002;
            f002.RefreshHlp();
        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms; the reset itself is done by Frm002.
            if (AppCommon.ShowYesNoQuestion("M0004") != DialogResult.Yes) return;

            Frm002 f002 = AppCommon.OpenForm["Frm002"] as Frm002;
            f002.ResetEq();
        }

        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;

            Frm002 f002 = AppCommon.OpenForm["Frm002"] as Frm002;

            // The new state is the opposite of the cached _allbp; SetBypass then reads the bands
            // again, so the button shows what the model holds after BypassEq.
            bool b = !this._allbp;
            f002.BypassEq(b);

            this.SetBypass();
        }

        public void SetBypass()
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;

            // Starts as true and clears on the first band that is not bypassed; a channel with no
            // PEQ bands therefore counts as all bypassed.
            this._allbp = true;

            for (int i = 0; i < dev.PeqList[_chn].Length; i++)
            {
                if (dev.PeqList[_chn][i].Peq.Bypass == 1) { }
                else
                {
                    this._allbp = false;
                    break;
                }
            }

            this.btn_Bypass.BaseColor = this._allbp ? Color.FromArgb(64, 64, 64) : Color.FromArgb(30, 30, 30);
            this.btn_Bypass.ForeColor = this._allbp ? Color.Red : Color.DarkGray;
        }

        private void btn_Peq_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when the mode is being turned on; turning it off needs
            // none.
            if (!this._peq)
            {
                if (AppCommon.ShowYesNoQuestion("M0011") != DialogResult.Yes) return;
            }

            Frm002 f002 = AppCommon.OpenForm["Frm002"] as Frm002;

            // Flips the local flag first, so the colours and text below show the new mode.
            bool b = !this._peq;
            this._peq = b;
            f002.SetEqMode(b);

            this.btn_Peq.BaseColor = this._peq ? Color.FromArgb(64, 64, 64) : Color.FromArgb(30, 30, 30);
            this.btn_Peq.ForeColor = this._peq ? Color.Red : Color.DarkGray;
            this.btn_Peq.Text = this._peq ? AppCommon.GetText("C0001") : AppCommon.GetText("C0002");

        }

        private void btn_Load_Click(object sender, EventArgs e)
        {
            MyBaseButton button = sender as MyBaseButton;
            uint id = uint.Parse(button.Name.Replace("l_", ""));

            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            // Loading is skipped while the device is offline.
            if (!dev.Online) return;

            // Declining repaints the tab, so the preset buttons show the device's current preset
            // again.
            if (AppCommon.ShowYesNoQuestion("M0005") != DialogResult.Yes)
            {
                this.RefreshForm();
            }
            else
                this.CallPreset(id);
        }

        private void CallPreset(uint id)
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            // The current preset is stored before the online check, so the highlight follows the
            // request even when nothing is sent.
            dev.CurrentPreset = id;
            if (!dev.Online) return;

            FrmBar bar = null;
            FrmMain main = this.FindMain();
            // Reuses a progress bar already placed on the main form; otherwise creates one, embeds
            // it as a child control and centres it.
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

            // Mark 2 routes the coming acknowledgements to the preset-load branch in ReadForAck.
            this._readMark = 2;
            dev.PresetIndex = (byte)id;
            // PresetIndex holds the requested id only while the parameter frames are built, and is
            // set back to 0 after.
            this._tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, dev.PresetIndex, false);
            ProPresetLoad prl = new ProPresetLoad();
            prl.LoadNo = id;

            // The load command is queued after all parameter frames, so it is the last frame sent.
            DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, prl, 11);
            this._tempDic.Enqueue(df);
            // The bar's maximum is the total frame count, taken before the first frame leaves the
            // queue.
            bar.Maximum = this._tempDic.Count;
            dev.PresetIndex = 0;
            this._isRead = true;
            // Only the first frame is sent here; each later frame is sent by ReadForAck when the
            // previous one is acknowledged. _isRead is set first so that acknowledgement is not
            // ignored.
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(this._tempDic.Dequeue());
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            if (!dev.Online) return;

            MyBaseButton button = sender as MyBaseButton;
            uint id = uint.Parse(button.Name.Replace("p_", ""));

            // The archive is built from the current model before asking to overwrite, and is
            // discarded if the user declines.
            DevArchive arch = AppCommon.BuildArchive(CSysMess.CurDevRow);

            // A flag of 1 marks a slot that already holds a preset; only then is overwriting
            // confirmed.
            if (dev.PresetFlag[id] == 1)
            {
                if (AppCommon.ShowYesNoQuestion("M0010") != DialogResult.Yes) return;
            }

            dev.Aarhive[id] = arch;
            dev.ArchiveNames[id] = button.Text;
            dev.PresetFlag[id] = 1;

            ProPresetSave pps = new ProPresetSave();
            pps.PresetNo = id;
            // The name is the button's visible text padded with spaces to 20 characters; longer
            // text is not cut to 20.
            pps.PresetName = button.Text.PadRight(20, ' ').ToArray();
            dev.CurrentPreset = id;
            // Sends the save command and then repaints, so the saved slot is highlighted as the
            // current preset.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, pps, 10, true);

            this.RefreshForm();
        }

        private void ReadForAck(string key, uint err)
        {
            // Ignores acknowledgements that arrive before the form has a window handle or while no
            // preset load is running.
            if (!this.IsHandleCreated) return;
            if (!this._isRead) return;

            // The event can be raised off the UI thread, so the work is marshalled with Invoke
            // before the bar and forms are touched.
            this.Invoke(new MethodInvoker(() =>
            {
                FrmMain main = this.FindMain();
                FrmBar bar = main.Controls["FrmBar"] as FrmBar;
                if (bar == null) return;

                switch (this._readMark)
                {
                    case 1:
                        // Every acknowledgement advances the load, whatever err holds. Example
                        // with 10 frames: CallPreset sends one and leaves 9, the first
                        // acknowledgement sets the bar to 10 − 9 = 1 and sends the next, and the
                        // acknowledgement that finds 0 left finishes the load.
                        if (this._tempDic.Count == 0)
                        {
                            bar.BarValue = bar.Maximum;
                            this._isRead = false;
                            this._readMark = 0;
                            // Finishing clears every channel link group, then repaints this form
                            // and the other three so they show the loaded preset.
                            AppCommon.AmLink.Clear();

                            Frm002 f002 = AppCommon.OpenForm["Frm002"] as Frm002;
                            f002.RefreshForm();

                            Frm001 f01 = AppCommon.OpenForm["Frm001"] as Frm001;
                            f01.RefreshForm();

                            Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
                            f3.RefreshForm();

                            this.RefreshForm();
                            bar.Close();
                        }
                        else
                        {
                            // Progress is the number of frames already sent; the next frame goes
                            // to the device named by the acknowledgement's key.
                            bar.BarValue = bar.Maximum - this._tempDic.Count;
                            DataSend.DevFrameList[key].Enqueue(this._tempDic.Dequeue());
                        }
                        break;
                    case 2:
                        if (this._tempDic.Count == 0)
                        {
                            bar.BarValue = bar.Maximum;
                            this._isRead = false;
                            this._readMark = 0;
                            AppCommon.AmLink.Clear();

                            Frm002 f002 = AppCommon.OpenForm["Frm002"] as Frm002;
                            f002.RefreshForm();

                            Frm001 f01 = AppCommon.OpenForm["Frm001"] as Frm001;
                            f01.RefreshForm();

                            Frm003 f3 = AppCommon.OpenForm["Frm003"] as Frm003;
                            f3.RefreshForm();

                            this.RefreshForm();
                            bar.Close();
                        }
                        else
                        {
                            bar.BarValue = bar.Maximum - this._tempDic.Count;
                            DataSend.DevFrameList[key].Enqueue(this._tempDic.Dequeue());
                        }
                        break;
                }
            }));
        }

        private FrmMain FindMain()
        {
            // Finds the main window by its Name and returns null if it is not open; callers use
            // the result without checking.
            foreach (var item in Application.OpenForms)
            {
                if ((item as Form).Name != "FrmMain") continue;
                FrmMain frm = item as FrmMain;
                return frm;
            }

            return null;
        }

        public void SetLanguage()
        {
            AppCommon.SetText(this);

            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;

            this.btn_Reset.Text = AppCommon.GetText("C0016");
            this.btn_Reset.Refresh();
            this.btn_Bypass.Text = AppCommon.GetText("C0017");
            this.btn_Bypass.Refresh();
            this.btn_Peq.Text = this._peq ? AppCommon.GetText("C0001") : AppCommon.GetText("C0002");
            this.btn_Peq.Refresh();

            // Each delay unit item is labelled with the localised prefix plus its name after
            // "ts_", for example ts_cm gives that prefix followed by "cm".
            foreach (ToolStripMenuItem item in this.pMenu_Delay.Items)
            {
                string tx = item.Name.Replace("ts_", "");
                item.Text = AppCommon.GetText("C0020") + tx;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds one extended style bit to the base parameters with OR, so the base styles
                // stay set.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        private void upTxt_Ng_ValueChanged(object sender, EventArgs e)
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            dev.NoiseGateList["In"].RmsDrc.Thrd = this.upTxt_Ng.Value;
            // The noise gate threshold is sent on every change, with no timer.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.NoiseGateList["In"], 19, false);
        }

        private void bass_ValueChanged(object sender, EventArgs e)
        {
            UpDownText txt = sender as UpDownText;
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            
            // The booster key comes from the control name after '_', for example upTxt_Treble
            // gives "Treble".
            string chnIndex = txt.Name.Split('_')[1];

            dev.BoosterList[chnIndex].Booster.Value = txt.Value;

            // One timer serves all three boosters and holds only the most recently changed
            // channel.
            if (this.tm_Booster.Enabled && this.tm_Booster.Channel != chnIndex)
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.BoosterList[this.tm_Booster.Channel], 19, false);
            this.tm_Booster.Channel = chnIndex;
            this.tm_Booster.Enabled = true;

        }

        private void tm_Booster_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabled first so it fires once; it then sends the booster named in Channel, using
            // the value stored when the box changed.
            this.tm_Booster.Enabled = false;
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;

            FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.BoosterList[this.tm_Booster.Channel], 19, false);

        }

    }
}
