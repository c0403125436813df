using DevOpt;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinCtls;
using System.Data;
using System.Drawing;

namespace AppClient
{
    public partial class Frm005 : BaseForm, IForm,ILangForm
    {
        public string Chn
        {
            get { return _chn; }
            set
            {
                // Setting the channel redraws every value for it.
                _chn = value;           
                     RefreshForm();
               
              }
        }

        /// <summary>
        /// 队列集合
        /// </summary>
        Queue<DataFrame> _tempDic = new Queue<DataFrame>();
        /// <summary>
        /// 读参数标志
        /// </summary>
        bool _isRead = false;
        /// <summary>
        /// 读取类型标志
        /// </summary>
        int _readMark = 0;

        byte _presetIndex = 2;
        string _savePath = "";

        DevFactory _fac = new DevFactory();

        List<string> hltpList = new List<string>();
        List<string> bwList = new List<string>();
        List<string> lwList = new List<string>();
        List<string> bsList = new List<string>();
        List<string> EqhltpList = new List<string>();

        bool _allbp = false;
        bool _peq = false;
        string _chn = "Out0";

        /// <summary>
        /// 构建
        /// </summary>
        public Frm005()
        {
            InitializeComponent();
            // Zero places overrides the designer's one, so these fields show whole numbers.
            upTxt_Ng.Places = 0;
            upTxt_Treble.Places = 0;
            upTxt_Mid.Places = 0;
            upTxt_Bass.Places = 0;
            upTxt_H.Places = 0;
            upTxt_L.Places = 0;
            // Both frequency fields share one handler, which tells them apart by name.
            upTxt_H.ValueChanged += upTxt_ValueChanged;
            upTxt_L.ValueChanged += upTxt_ValueChanged;
            this.tmHlp.Elapsed += tmHlp_Elapsed;
            foreach (ToolStripMenuItem item in pMenu_Type.Items)
            {
                item.Click += type_Click;
            }
            foreach (ToolStripMenuItem item in pMenu_Mode.Items)
            {
                item.Click += mode_Click;
            }
            foreach (Control ctl in pnl_Save.Controls)
            {
                if (ctl is MyBaseButton)
                {
                    MyBaseButton btn = ctl as MyBaseButton;
                    btn.Click += btn_Save_Click;
                }
            }

            foreach (Control ctl in pnl_Load.Controls)
            {
                if (ctl is MyBaseButton)
                {
                    MyBaseButton btn = ctl as MyBaseButton;
                    btn.Click += btn_Load_Click;
                }
            }

            DataReceive.RecAckEvents += ReadForAck;
            // Moving the label onto the form lets it lie over both right-hand panels, not just
            // myPanel5. With the designed 760×136 form and a 260-wide myPanel1, this gives Left
            // 262, Top 2, Width 490 and Height 130.
            this.lbl_P_Qx.Parent = this;
            this.lbl_P_Qx.Left = this.myPanel5.Left + 2;
            this.lbl_P_Qx.Top = 2;
            this.lbl_P_Qx.Height = this.Height - 6;
            this.lbl_P_Qx.Width = this.Width - myPanel1.Width - 10;
            this.lbl_P_Qx.Visible = false;
            this.lbl_P_Qx.BringToFront();
        }

        private void Frm005_Load(object sender, EventArgs e)
        {
            // Hooked in Load, so resizes before loading do not reach the menu sizing.
            this.Resize += Frm005_Resize;
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public void InitilFrom()
        {
            hltpList.Clear();
            bwList.Clear();
            lwList.Clear();
            bsList.Clear();
            DataTable tb = CSysMess.CurDevRow["defdt"] as DataTable;
            // Throws if the device's default table has no HPF/Out/Type row, or if fixedval has no
            // '|'.
            DataRow[] dr = tb.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            // fixedval holds "filter types|EQ types", each a comma list, and newlines are stripped
            // so they don't end up inside names. A filter entry is "Family_Slope", e.g.
            // "ButterWorth_12dB/Oct". Its position in hltpList is the Type byte stored for a
            // filter.
            string hlti = dr[0]["fixedval"].ToString().Replace("\n", "");
            string[] his;
            his = hlti.Split('|');
            hltpList = his[0].Split(',').ToList<string>();
            this.EqhltpList = his[1].Split(',').ToList<string>();

            string[] temp = hltpList.ToArray();
            // Sorts the slopes into one list per family; entries of any other family are skipped.
            foreach (string s in temp)
            {
                string[] infos = s.Split('_');
                if (infos[0].Equals("ButterWorth"))
                {
                    bwList.Add(infos[1]);
                }
                else if (infos[0].Equals("Bessel"))
                {
                    bsList.Add(infos[1]);
                }
                else if (infos[0].Equals("Linkwitz"))
                {
                    lwList.Add(infos[1]);
                }
            }
            // Sets the field rather than Chn, so no refresh runs here.
            _chn = "Out0";
            AppCommon.SetMenuTag(pMenu_Type);
            AppCommon.SetMenuTag(pMenu_Mode);
           
        }

        /// <summary>
        /// 刷新窗体
        /// </summary>
        public void RefreshForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control ctl in pnl_Save.Controls)
            {
                if (ctl is MyBaseButton)
                {
                    MyBaseButton button = ctl as MyBaseButton;
                    // Button names carry the preset id ("p_5" gives 5), which is compared with
                    // CurrentPreset to highlight the active slot.
                    uint id = uint.Parse(button.Name.Replace("p_", ""));
                    button.ForeColor = mess.CurrentPreset == id ? Color.FromArgb(52, 140, 184) : Color.Silver;

                }
            }

            foreach (Control ctl in pnl_Load.Controls)
            {
                if (ctl is MyBaseButton)
                {
                    MyBaseButton button = ctl as MyBaseButton;
                    uint id = uint.Parse(button.Name.Replace("l_", ""));
                    button.ForeColor = mess.CurrentPreset == id ? Color.FromArgb(52, 140, 184) : Color.Silver;
                }
            }


            ushort proid = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());
            // Type must be a valid index into hltpList. Its entry splits into the family (type
            // button) and the slope (slope button).
            string hypt = this.hltpList[(int)mess.HpfList[_chn].Hlpf.Type];
            string lopt = this.hltpList[(int)mess.LpfList[_chn].Hlpf.Type];
            string[] h = hypt.Split('_');
            string[] l = lopt.Split('_');

            this.type_H.Text = h[0];
            this.type_L.Text = l[0];
            this.solpe_H.Text = h[1];
            this.solpe_L.Text = l[1];

            this.RefreshFc();
            this.btn_Mode.Text = mess.AuxMode.AuxMode.Mode == 0 ? AppCommon.GetText("C0003") : AppCommon.GetText("C0004");
            // The mode cannot be changed for product id 29.
            this.btn_Mode.Enabled = !(proid == 29);
            SetBypass();
            upTxt_Ng.Value = mess.NoiseGateList["In"].RmsDrc.Thrd;   //噪声门 
            upTxt_Treble.Value = mess.BoosterList["Treble"].Booster.Value;  //高频增强  
            upTxt_Mid.Value = mess.BoosterList["Mid"].Booster.Value;        //中频增强 
            upTxt_Bass.Value = mess.BoosterList["Bass"].Booster.Value;       //低频增强

            // For presets 4 and below, non-admins get the lbl_P_Qx overlay over the filter and
            // boost controls. PresetAdmin, or a preset above 4, uncovers them.
            if (mess.CurrentPreset > 4 || CSysMess.PresetAdmin)
            {
                this.lbl_P_Qx.Visible = false;
            }
            else
            {
                this.lbl_P_Qx.Visible = true;
                this.lbl_P_Qx.BringToFront();
                return;
            }
        }

        public void RefreshFc()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            string hypt = this.hltpList[(int)mess.HpfList[_chn].Hlpf.Type];
            string lopt = this.hltpList[(int)mess.LpfList[_chn].Hlpf.Type];
            string[] h = hypt.Split('_');
            string[] l = lopt.Split('_');

            this.type_H.Text = h[0];
            this.type_L.Text = l[0];

            // A bypassed filter shows "OFF" in place of its slope; type and frequency still show
            // the stored values.
            if (mess.HpfList[_chn].Hlpf.Bypass == 0)
            {
                this.solpe_H.Text = h[1];
                this.solpe_H.Refresh();
            }
            else
            {
                this.solpe_H.Text = "OFF";
                this.solpe_H.Refresh();
            }

            if (mess.LpfList[_chn].Hlpf.Bypass == 0)
            {
                this.solpe_L.Text = l[1];
                this.solpe_L.Refresh();
            }
            else
            {
                this.solpe_L.Text = "OFF";
                this.solpe_L.Refresh();
            }
            this.upTxt_H.Value = mess.HpfList[_chn].Hlpf.Fc;
            this.upTxt_L.Value = mess.LpfList[_chn].Hlpf.Fc;
        }

        /// <summary>
        /// 改变低高通频点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upTxt_ValueChanged(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            UpDownText upDown = sender as UpDownText;
            string lnk=AppCommon.FindOtherChannel(_chn);


            // "upTxt_H" is the only field name with a capital H, so any other field counts as the
            // low-pass one.
            if (upDown.Name.Contains("H"))
            {
                mess.HpfList[_chn].Hlpf.Fc = (uint)upDown.Value;
                // The bottom of the range, 20 Hz, bypasses the high-pass.
                mess.HpfList[_chn].Hlpf.Bypass=mess.HpfList[_chn].Hlpf.Fc<=20? (byte)1 :(byte)0; 
                // The linked channel gets a clone, so the pair hold equal values but not one
                // shared object.
                if(lnk!="") mess.HpfList[lnk].Hlpf=(Hlpf)mess.HpfList[_chn].Hlpf.Clone();
                // The value is stored now and sending is left to tmHlp; HlpfType records which
                // filter to send, so a pending low-pass edit is sent first.
                if (tmHlp.Enabled && tmHlp.HlpfType == "L") tmHlp_Elapsed(tmHlp, null);
                tmHlp.HlpfType = "H";
            }
            else
            {
                mess.LpfList[_chn].Hlpf.Fc = (uint)upDown.Value;
                // The top of the range, 22000 Hz, bypasses the low-pass.
                mess.LpfList[_chn].Hlpf.Bypass=mess.LpfList[_chn].Hlpf.Fc>=22000? (byte)1 :(byte)0; 
                if(lnk!="") mess.LpfList[lnk].Hlpf=(Hlpf)mess.LpfList[_chn].Hlpf.Clone();
                if (tmHlp.Enabled && tmHlp.HlpfType == "H") tmHlp_Elapsed(tmHlp, null);
                tmHlp.HlpfType = "L";
            }
            this.RefreshFc();
            Frm002 frm002 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm002.RefreshHlp();
            // Frames go out when tmHlp elapses, after 150 ms, so changes made in between are sent
            // once with the latest value.
            this.tmHlp.Enabled = true;
        }


        /// <summary>
        /// 参数定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs through the timer's SynchronizingObject, the form. It reads the values current
            // at send time, not those at the moment of the change.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            string lnk = AppCommon.FindOtherChannel(_chn);
            if (tmHlp.HlpfType == "H")
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_chn],(ushort)DevCmd.Parameter, false);
                if (lnk != "") FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[lnk], (ushort)DevCmd.Parameter, false);
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_chn], (ushort)DevCmd.Parameter, false);
                if (lnk != "") FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[lnk], (ushort)DevCmd.Parameter, false);
            }
            // Disabled after sending, so each burst of edits sends once.
            this.tmHlp.Enabled = false;
        }


        /// <summary>
        /// 改变类型选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_type_Click(object sender, EventArgs e)
        {
            MyBaseButton button = sender as MyBaseButton;
            this.pMenu_Type.Show(button, 0, button.Height + 1);
        }

        /// <summary>
        /// 选择类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void type_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // SourceControl is the button that opened the menu, and its name decides high- or
            // low-pass.
            MyBaseButton button = (this.pMenu_Type.SourceControl) as MyBaseButton;
            button.Text = item.Name;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            List<string> temp = new List<string>();
            string lnk = AppCommon.FindOtherChannel(_chn);
            if (item.Name == "ButterWorth")
            {
                temp = this.bwList;
            }
            else if (item.Name == "Bessel")
            {
                temp = this.bsList;
            }
            else if (item.Name == "Linkwitz")
            {
                temp = this.lwList;
            }
            int index;
            string type;
            int value;

            if (button.Name.Contains("H"))
            {
                // Keeps the current slope if the new family offers it. Otherwise, "OFF" included,
                // it falls back to the family's first slope. A family with no slopes throws here.
                index = temp.IndexOf(this.solpe_H.Text);
                if (index < 0) this.solpe_H.Text = temp[0];
                type = item.Name + "_" + this.solpe_H.Text;
                // The Type byte is the position of "Family_Slope" in hltpList.
                value = this.hltpList.IndexOf(type);

                mess.HpfList[_chn].Hlpf.Type = (byte)value;
                // Choosing a type always turns the filter back on.
                mess.HpfList[_chn].Hlpf.Bypass = 0;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_chn], (ushort)DevCmd.Parameter, false);
                if (lnk != "")
                {
                    mess.HpfList[lnk].Hlpf = (Hlpf)mess.HpfList[_chn].Hlpf.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[lnk], (ushort)DevCmd.Parameter, false);
                }
            }
            else
            {
                index = temp.IndexOf(this.solpe_L.Text);
                if (index < 0) this.solpe_L.Text = temp[0];
                type = item.Name + "_" + this.solpe_L.Text;
                value = this.hltpList.IndexOf(type);

                // Choosing a type always turns the filter back on.
                mess.LpfList[_chn].Hlpf.Bypass = 0;
                mess.LpfList[_chn].Hlpf.Type = (byte)value;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_chn], (ushort)DevCmd.Parameter, false);
                if (lnk != "")
                {
                    mess.LpfList[lnk].Hlpf = (Hlpf)mess.LpfList[_chn].Hlpf.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[lnk], (ushort)DevCmd.Parameter, false);
                }
            }
            Frm002 frm002 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm002.RefreshHlp();
        }


        private void btn_slope_Click(object sender, EventArgs e)
        {
            MyBaseButton button = sender as MyBaseButton;
            List<string> temp = new List<string>();
            if (button.Name.Contains("H"))
            {
                if (this.type_H.Text == "ButterWorth")
                {
                    temp = this.bwList;
                }
                else if (this.type_H.Text == "Bessel")
                {
                    temp = this.bsList;
                }
                else if (this.type_H.Text == "Linkwitz")
                {
                    temp = this.lwList;
                }
            }
            else
            {
                if (this.type_L.Text == "ButterWorth")
                {
                    temp = this.bwList;
                }
                else if (this.type_L.Text == "Bessel")
                {
                    temp = this.bsList;
                }
                else if (this.type_L.Text == "Linkwitz")
                {
                    temp = this.lwList;
                }
            }

            ushort proid = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());
            // For product 11, slopes containing "36" appear only on the low-pass of Out4 and Out5;
            // all other channels and filters hide them.
            string[] subs = {"Out4","Out5" };
            // The menu is rebuilt on each opening, with "OFF" always first.
            this.pMenu_Solpe.Items.Clear();
            // Height starts at 5 and grows with each item. Items are 101×22 scaled by NewX and
            // NewY.
            this.pMenu_Solpe.Height = 5;
            ToolStripMenuItem offitem = new ToolStripMenuItem();
            offitem.AutoSize = false;
            offitem.Size = new System.Drawing.Size((int)(101.0 * AppCommon.NewX), (int)(22.0F*AppCommon.NewY));
            offitem.Font = new Font(offitem.Font.Name, 9.0F * AppCommon.NewY, offitem.Font.Style, offitem.Font.Unit);
            offitem.Name = "OFF";
            offitem.Text = "OFF";
            offitem.Click += slope_Click;
            this.pMenu_Solpe.Height += offitem.Height;
            this.pMenu_Solpe.Items.Add(offitem);

            foreach (string str in temp)
            {
                if (Array.IndexOf(subs, this._chn) < 0 && proid == 11 && str.Contains("36")) continue;
                if (Array.IndexOf(subs, this._chn) >= 0 && proid == 11 && button.Name.Contains("H") && str.Contains("36")) continue;
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.AutoSize = false;
                item.Name = str;
                item.Text = str;
                item.Size = new System.Drawing.Size((int)(101.0 * AppCommon.NewX), (int)(22.0F * AppCommon.NewY));
                item.Click += slope_Click;
                this.pMenu_Solpe.Items.Add(item);
                this.pMenu_Solpe.Height += item.Height;
                this.pMenu_Solpe.Width = item.Width + 1;
                item.Font = new Font(item.Font.Name, 9.0F * AppCommon.NewY, item.Font.Style, item.Font.Unit);
            }
            this.pMenu_Solpe.Show(button, 0, button.Height + 1);
        }

        private void slope_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            MyBaseButton button = (this.pMenu_Solpe.SourceControl) as MyBaseButton;
            button.Text = item.Name;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            string lnk = AppCommon.FindOtherChannel(_chn);
            if (button.Name.Contains("H"))
            {
                // OFF sets only Bypass and keeps the stored Type, so a later slope pick keeps the
                // same family.
                if (item.Name == "OFF")
                {
                    mess.HpfList[_chn].Hlpf.Bypass = 1;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_chn], (ushort)DevCmd.Parameter, false);
                }
                else
                {
                    string type = this.type_H.Text + "_" + button.Text;
                    int index = hltpList.IndexOf(type);
                    mess.HpfList[_chn].Hlpf.Type = (byte)index;
                    mess.HpfList[_chn].Hlpf.Bypass = 0;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_chn], (ushort)DevCmd.Parameter, false);
                }
                // The linked channel copies the result in both cases.
                if (lnk != "")
                {
                    mess.HpfList[lnk].Hlpf = (Hlpf)mess.HpfList[_chn].Hlpf.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[lnk], (ushort)DevCmd.Parameter, false);
                }
            }
            else
            {
                // OFF sets only Bypass and keeps the stored Type.
                if (item.Name == "OFF")
                {
                    mess.LpfList[_chn].Hlpf.Bypass = 1;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_chn], (ushort)DevCmd.Parameter, false);
                }
                else
                {
                    string type = this.type_L.Text + "_" + button.Text;
                    int index = hltpList.IndexOf(type);
                    mess.LpfList[_chn].Hlpf.Type = (byte)index;
                    mess.LpfList[_chn].Hlpf.Bypass = 0;
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_chn], (ushort)DevCmd.Parameter, false);
                }
                if (lnk != "")
                {
                    mess.LpfList[lnk].Hlpf = (Hlpf)mess.LpfList[_chn].Hlpf.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[lnk], (ushort)DevCmd.Parameter, false);
                }
            }
            Frm002 frm002 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm002.RefreshHlp();
        }
        /// <summary>
        /// 仅复位均衡值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            if (AppCommon.ShowYesNoQuestion("M0004") != DialogResult.Yes) return;
            Frm002 frm002 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm002.ResetEq();
        }

        /// <summary>
        /// 直通EQ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            Frm002 frm002 = AppCommon.OpenForm["Frm002"] as Frm002;
            // Asks for bypass whenever any band is still active, then SetBypass reads the bands
            // again.
            bool temp = !this._allbp;
            frm002.BypassEq(temp);
            this.SetBypass();          
        }

        /// <summary>
        /// 现在EQ状态
        /// </summary>
        public void SetBypass()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The button lights only if every PEQ band on the channel is bypassed. A channel with
            // no bands counts as all bypassed.
            this._allbp = true;
            for (int i = 0; i < mess.PeqList[this._chn].Length; i++)
            {
                if (mess.PeqList[this._chn][i].Peq.Bypass == 1) continue;
                this._allbp = false;
                break;
            }
             this.btn_Bypass.ForeColor = this._allbp ? Color.FromArgb(52, 140, 184) : Color.Silver;
           
        }

        /// <summary>
        /// 参量均衡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Peq_Click(object sender, EventArgs e)
        {
            Frm002 frm002 = AppCommon.OpenForm["Frm002"] as Frm002;
            bool temp = !this._peq;
            this._peq = temp;
            frm002.SetEqMode(temp);
            this.btn_Peq.ForeColor = this._peq ? Color.FromArgb(52, 140, 184) : Color.Silver;
            this.btn_Peq.Text = this._peq ? AppCommon.GetText("C0001") : AppCommon.GetText("C0002");
        }

        private void btn_Mode_Click(object sender, EventArgs e)
        {
            this.pMenu_Mode.Show(this.btn_Mode,0,this.btn_Mode.Height+1);
        }

        private void mode_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Item names are "ts_" plus the mode number (ts_0, ts_1).
            uint mode = uint.Parse(item.Name.Replace("ts_", ""));
            // Picking the current mode, or declining the prompt, changes nothing.
            if (mode == mess.AuxMode.AuxMode.Mode) return;
            if (AppCommon.ShowYesNoQuestion("M0012") != DialogResult.Yes) return;
            MyBaseButton button = (this.pMenu_Mode.SourceControl) as MyBaseButton;
            button.Text = item.Text;
            mess.AuxMode.AuxMode.Mode = mode;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.AuxMode, (ushort)DevCmd.Auxmode, false);

            uint proid = uint.Parse(CSysMess.CurDevRow["proid"].ToString());
            // Each row of the product's table for this mode sets one channel's HPF and LPF
            // (bypass, frequency, type), and both are sent.
            DataRow[] rows = CSysMess.SpkSetListDt[proid].Select("md="+mode);
            foreach (DataRow row in rows)
            {
                string chn = row["chn"].ToString();
                mess.HpfList[chn].Hlpf.Bypass = byte.Parse(row["hbp"].ToString());
                mess.HpfList[chn].Hlpf.Fc = uint.Parse(row["hp"].ToString());
                mess.HpfList[chn].Hlpf.Type = byte.Parse(row["hs"].ToString());
                mess.LpfList[chn].Hlpf.Bypass = byte.Parse(row["lbp"].ToString());
                mess.LpfList[chn].Hlpf.Fc = uint.Parse(row["lp"].ToString());
                mess.LpfList[chn].Hlpf.Type = byte.Parse(row["ls"].ToString());
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[chn], (ushort)DevCmd.Parameter, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[chn], (ushort)DevCmd.Parameter, false);
            }
            // The other forms are redrawn only after every channel has been sent.
            Frm002 frm002 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm002.RefreshForm();
            Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm001.RefreshForm();
            this.RefreshForm();
       }

        /// <summary>
        /// 选择预设
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            MyBaseButton button = sender as MyBaseButton;
            uint mark = uint.Parse(button.Name.Replace("l_", ""));
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            // Clicks are ignored while the device is offline.
            if (!mess.Online) return;
            if (AppCommon.ShowYesNoQuestion("M0005") != DialogResult.Yes)
            {
                // Declining redraws the form, so the highlight goes back to the current preset.
                this.RefreshForm();
            }
            else this.CallPreset(mark);
        }


        private void CallPreset(uint id)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // CurrentPreset changes even when offline; in that case only the main form is redrawn.
            mess.CurrentPreset = id;
            FrmBar frmBar = null;
            FrmMain frmMain = FindMain();
            if (!mess.Online)
            {
                frmMain.RefreshForm();
            }
            else
            {
                // A progress bar already on the main form is reused rather than a second one being
                // added.
                if (frmMain.Controls.ContainsKey("FrmBar"))
                {
                    frmBar = frmMain.Controls["FrmBar"] as FrmBar;
                }
                else
                {
                    frmBar = new FrmBar();
                    frmBar.ProStyle = FrmBar.Style.ProcessBar;
                    frmBar.TopLevel = false;
                    frmBar.FormBorderStyle = FormBorderStyle.None;
                    frmBar.Show();
                    frmBar.Top = (frmMain.Height - frmBar.Height) / 2;
                    frmBar.Left = (frmMain.Width - frmBar.Width) / 2;
                    frmMain.Controls.Add(frmBar);
                    frmBar.BringToFront();
                }

                this._readMark = 2;
                // PresetIndex holds the chosen preset while the read frames are built, and goes
                // back to 0 afterwards.
                mess.PresetIndex =(byte) id;

                this._tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, mess.PresetIndex, false);
                ProPresetLoad bload = new ProPresetLoad();
                bload.LoadNo = id;
                DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, bload, (ushort)DevCmd.PresetLoad);
                // The load command goes in last, behind the read frames, and is counted in the
                // bar's Maximum.
                this._tempDic.Enqueue(df);
                frmBar.Maximum = _tempDic.Count;
                mess.PresetIndex = 0;
                // Set before the first frame goes out, so ReadForAck does not drop that frame's
                // ack.
                this._isRead = true;
                (DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()]).Enqueue(this._tempDic.Dequeue());
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online) return;
            MyBaseButton button = sender as MyBaseButton;
            uint id = uint.Parse(button.Name.Replace("p_", ""));
            // Slot ids are the shown number plus one (p_2 shows "1"). Ids 2 to 4 can be saved only
            // with PresetAdmin. Ids 5 and above are refused to non-admins while the current preset
            // is below 5.
            if (id > 1 && id < 5 && !CSysMess.PresetAdmin)
            {
                AppCommon.ShowTips("M0016");
                return;
            }
            if(id>=5 && !CSysMess.PresetAdmin && mess.CurrentPreset<5)
            {
                AppCommon.ShowTips("M0016");
                return;
            }

           
            // The archive is built before the overwrite prompt, and a declined prompt discards it.
            DevArchive param = AppCommon.BuildArchive(CSysMess.CurDevRow);

            // PresetFlag 1 marks a slot that is already used, so overwriting it asks first.
            if (mess.PresetFlag[id] == 1)
            {
                if (AppCommon.ShowYesNoQuestion("M0010") != DialogResult.Yes) return;
            }
            mess.Aarhive[id] = param;
            mess.ArchiveNames[id] = button.Text;
            mess.PresetFlag[id] = 1;
            ProPresetSave psave = new ProPresetSave();
            psave.PresetNo = id;
            // PadRight fills short names out to 20 characters; longer names keep their full
            // length.
            psave.PresetName = button.Text.PadRight(20, ' ').ToArray<char>();

            // Set before the main form is refreshed, so the refresh highlights this slot.
            mess.CurrentPreset = id;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, psave,(ushort) DevCmd.PresetSave,true);
            FrmMain frm = FindMain();
            frm.RefreshForm();
        }

        /// <summary>
        /// 读回参数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="err"></param>
        private void ReadForAck(string key, uint err)
        {
            if (!this.IsHandleCreated) return;
            // Acks that arrive while no read sequence is running are ignored here.
            if (!this._isRead) return;
            // The ack may arrive off the UI thread, so the progress bar and forms are touched only
            // inside Invoke. Invoke needs a window handle, which is why the handle check comes
            // first.
            this.Invoke(new MethodInvoker(delegate
            {
                FrmMain frmMain = FindMain();
                FrmBar frmBar = frmMain.Controls["FrmBar"] as FrmBar;
                // When the main form holds no bar, the ack does nothing.
                if (frmBar==null) return;
                // Each ack moves the read queue on by one frame. While frames remain, the bar
                // shows how many have gone and the next frame is sent. When the queue is empty,
                // reading stops and the views are redrawn. Example: 4 read frames plus the load
                // frame give Maximum 5. CallPreset sends the first, so the first ack sees Count 4
                // and shows 1, and the fifth ack sees 0 and fills the bar.
                switch (this._readMark)
                {
                    // Mode 1 ends by refreshing Frm002, Frm001, Frm003 and this form. Mode 2, set
                    // by CallPreset, refreshes only the main form.
                    case 1:
                        if (this._tempDic.Count == 0)
                        {
                            frmBar.BarValue = frmBar.Maximum;
                            this._isRead = false;
                            this._readMark = 0;
                            AppCommon.AmLink.Clear();
                            Frm002 frm002 = AppCommon.OpenForm["Frm002"] as Frm002;
                            frm002.RefreshForm();
                            Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
                            frm001.RefreshForm();
                            Frm003 frm003 = AppCommon.OpenForm["Frm003"] as Frm003;
                            frm003.RefreshForm();
                            this.RefreshForm();
                            frmBar.Close();
                        }
                        else
                        {
                            frmBar.BarValue = frmBar.Maximum - this._tempDic.Count;
                            (DataSend.DevFrameList[key]).Enqueue(this._tempDic.Dequeue());
                        }
                        break;
                    case 2:
                        if (this._tempDic.Count == 0)
                        {
                            frmBar.BarValue = frmBar.Maximum;
                            this._isRead = false;
                            this._readMark = 0;
                            AppCommon.AmLink.Clear();
                            frmMain.RefreshForm();
                            frmBar.Close();
                            
                        }
                        else
                        {
                            frmBar.BarValue = frmBar.Maximum - this._tempDic.Count;
                            (DataSend.DevFrameList[key]).Enqueue(this._tempDic.Dequeue());
                        }
                        break;
                }

            }));
        }

        /// <summary>
        /// Finds the main window by its Name, and returns null if none is open.
        /// </summary>
        private FrmMain FindMain()
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name != "FrmMain") continue;
                FrmMain frmMain = frm as FrmMain;
                return frmMain;
            }
            return null;
        }

        /// <summary>
        /// 初始化控件文本
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            this.btn_Reset.Text = AppCommon.GetText("C0016");
            this.btn_Reset.Refresh();
            this.btn_Bypass.Text = AppCommon.GetText("C0017");
            this.btn_Bypass.Refresh();
            this.btn_Peq.Text = this._peq ? AppCommon.GetText("C0001") : AppCommon.GetText("C0002");
            this.btn_Peq.Refresh();
            this.ts_0.Text = AppCommon.GetText("C0003");
            this.ts_1.Text = AppCommon.GetText("C0004");
            this.btn_Mode.Text = mess.AuxMode.AuxMode.Mode == 0 ? AppCommon.GetText("C0003") : AppCommon.GetText("C0004");
            this.btn_Mode.Refresh();
        }

        /// <summary>
        /// 图像不闪
        /// </summary>
        protected override CreateParams CreateParams
        {

            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes the form and its children paint together double-buffered,
                // which stops flicker.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }


        private void upTxt_Ng_ValueChanged(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.NoiseGateList["In"].RmsDrc.Thrd=(Single)upTxt_Ng.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.NoiseGateList["In"], (ushort)DevCmd.Auxmode, false);
        }

        private void bass_ValueChanged(object sender, EventArgs e)
        {
            UpDownText upDown = sender as UpDownText;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The key is the text after the underscore ("upTxt_Treble" gives "Treble") and must
            // match a BoosterList key.
            string type = upDown.Name.Split('_')[1];
            mess.BoosterList[type].Booster.Value=upDown.Value;
            if (this.tm_Booster.Enabled && this.tm_Booster.Channel != type)
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.BoosterList[this.tm_Booster.Channel], (ushort)DevCmd.Auxmode, false);
            // tm_Booster sends the booster named in Channel when it elapses.
            this.tm_Booster.Channel = type;
            this.tm_Booster.Enabled=true;         
        }

        private void tm_Booster_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabled first, so one elapse sends one frame.
            this.tm_Booster.Enabled=false;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.BoosterList[tm_Booster.Channel], (ushort)DevCmd.Auxmode, false);
        }

        private void Frm005_Resize(object sender, EventArgs e)
        {
            AppCommon.SetMenuSize(this.pMenu_Type,5);
            AppCommon.SetMenuSize(this.pMenu_Mode, 5);
        }
       
    }
}
