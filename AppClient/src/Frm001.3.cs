/*
 * Shows one gain fader per output channel of the current device and a master fader, and sends
 * every change to the device as frames built by FrameBuild. InilitGain lays out the faders and one
 * link button per channel pair, and RefreshForm then loads values, names and link images from the
 * device's DevMess. Fader events write the new gain into DevMess first; when FindOtherChannel
 * reports a linked partner, the partner moves by the same delta, clamped to its range. Live drags
 * are held back through tm_Send, while releases, mute and phase are sent at once. Link state lives
 * in the shared AppCommon.AmLink, and the selected channel is pushed to Frm002, Frm003 and Frm005.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WinCtls;
using DevOpt;
using AppClient.Properties;

namespace AppClient
{
    public class Frm001 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Throttles sending during drags: its Channel holds the name of the last changed fader,
        /// and Elapsed disarms the timer and sends that channel.
        /// </summary>
        private WinCtls.MyTimer tm_Send;
        private WinCtls.MyPanel myPanel1;
        private WinCtls.MyPanel panel1;
        private System.Windows.Forms.Panel pnl_G;
        private MainTextBar Main;
        private System.Windows.Forms.Panel pnl_Btn;
        private WinCtls.MyBaseButton btn_LinkAll;
        private WinCtls.MyLable lbl_Gain_Qx;

        /// <summary>
        /// Gates ReadForAck; while false, incoming acks are ignored.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// Frames waiting to be sent one per ack; the remaining count drives the progress bar in
        /// ReadForAck.
        /// </summary>
        private Queue<DataFrame> _tempDic = new Queue<DataFrame>();

        private string[] _group = new string[] { "Out0-Out1", "Out2-Out3", "Out4-Out5", "Out6-Out7" };
    
        /// <summary>
        /// Name of the selected output channel, matched against fader Names, which equal the
        /// GainList keys.
        /// </summary>
        private string _chn = "Out0";

        private System.ComponentModel.IContainer components = null;

        public string Chn
        {
            get { return _chn; }
            // Only highlights the fader whose Name equals the value; unlike tb_MouseDown it does
            // not pass the channel on to the other forms.
            set 
            { 
                _chn = value; 
                foreach (Control ctrl in pnl_G.Controls)
                {
                    if (ctrl is MyNiceTextBar == false) continue;
                    MyNiceTextBar tb = ctrl as MyNiceTextBar;
                    tb.Activity = tb.Name == _chn;
                }
            }
        }

        /// <summary>
        /// Wires the master fader and timer, and subscribes to the static ack event so ReadForAck
        /// runs for every device ack.
        /// </summary>
        public Frm001()
        {
            InitializeComponent();
            this.Main.BarMouseUp += new MouseEventHandler(Main_BarMouseUp);
            this.Main.ValueChanged += new EventHandler(Main_ValueChanged);
            this.Main.MuteButtonClick += new EventHandler(Main_MuteButtonClick);
            this.tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed); 
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);

            // The overlay label is moved from the side panel onto the form and sized to nearly the
            // whole client area, so it can cover all faders; RefreshForm decides when it shows.
            lbl_Gain_Qx.Parent = this;
            lbl_Gain_Qx.Left = 2; lbl_Gain_Qx.Top = 2;
            lbl_Gain_Qx.Height = this.Height - 6; lbl_Gain_Qx.Width = this.Width - 10;

            lbl_Gain_Qx.Visible = false;
            lbl_Gain_Qx.BringToFront();
        }

        /// <summary>
        /// Requires a fader in pnl_G for every GainList key, so InilitGain must have run for the
        /// current device, or the lookup returns null.
        /// </summary>
        public void RefreshForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The name list is chosen by channel count and aux mode, with a default, an 8-channel
            // and a 10-channel variant; each is a comma-separated string indexed by channel
            // number.
            string chn_name = mess.AuxMode.AuxMode.Mode == 0 ? AppCommon.GetText("C0005") : AppCommon.GetText("C0006");
            if (mess.GainList.Keys.Count == 8)
                chn_name = mess.AuxMode.AuxMode.Mode == 0 ? AppCommon.GetText("C0012") : AppCommon.GetText("C0013");
            if (mess.GainList.Keys.Count == 10)
                chn_name = AppCommon.GetText("C0049");
            string[] name = chn_name.Split(',');
            MyNiceTextBar tb;
            int k;
            foreach (string s in mess.GainList.Keys)
            {
                tb = pnl_G.Controls[s] as MyNiceTextBar;
                tb.Value = mess.GainList[s].Gain.Value;
                tb.MuteValue = mess.GainList[s].Gain.Mute;
                tb.PhaseValue = mess.GainList[s].Gain.Phase;
                tb.Activity = s == _chn;
                // The channel index comes from the numeric suffix of the fader name, e.g. "Out3"
                // gives k = 3 and the fourth name in the list.
                k = int.Parse(tb.Name.Replace("Out", ""));
                tb.ChnText = name[k];
            }
            // Stays true only if every pair button's key is in AmLink; the link-all button turns
            // blue only in that case, otherwise silver.
            bool f = true;
            MyBaseButton btn;
            string keys;
            foreach (Control cntl in pnl_Btn.Controls)
            {
                if (cntl is MyBaseButton == false) continue;
                btn = cntl as MyBaseButton;
                keys = btn.Name.Replace("btn_", "");
                if (AppCommon.AmLink.Contains(keys))
                {
                    btn.Image = Resources.linked; continue;
                }
                btn.Image = Resources.unlink;
                f = false;
            }
            this.btn_LinkAll.ForeColor = f ? Color.FromArgb(52, 140, 184) : Color.Silver;

            this.Main.Value = mess.McuGainList["Main"].Gain.Value;
            this.Main.MuteValue = mess.McuGainList["Main"].Gain.Mute;
            this.Main.PhaseValue = mess.McuGainList["Main"].Gain.Phase;

            // The overlay is shown, and brought above the faders, when the current preset is 4 or
            // lower and the user is not PresetAdmin.
            if (mess.CurrentPreset > 4 || CSysMess.PresetAdmin)
            {
                lbl_Gain_Qx.Visible = false;
            }
            else
            {
                lbl_Gain_Qx.Visible = true;
                lbl_Gain_Qx.BringToFront();
            }
        }

        /// <summary>
        /// Clears all links and resets the selection to Out0 before building the faders, so the
        /// first fader is highlighted.
        /// </summary>
        public void InitilFrom()
        {
            ClearLink();
            _chn = "Out0";
            InilitGain();
        }

        /// <summary>
        /// Builds the faders and pair buttons from the current device's GainList keys, in key
        /// order.
        /// </summary>
        private void InilitGain()
        {         
            if (CSysMess.CurDevRow == null)
                return;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // pnl_G holds only faders, so an equal count means the layout already fits this
            // device; a resize with an unchanged channel count therefore leaves the controls as
            // they are.
            if (this.pnl_G.Controls.Count == mess.GainList.Keys.Count) return;
            pnl_G.Controls.Clear();
            pnl_Btn.Controls.Clear();
            int i = 0,w=68;
            // With n faders of width w: px is the free width split into n + 1 gaps, md the free
            // width split into n gaps, and dx half the remainder. Example: width 679, n = 8, NewX
            // = 1 gives free width 135, px = 15, md = 16, dx = 7 / 2 = 3.
            int px = (int)(this.pnl_G.Width - mess.GainList.Keys.Count * w * AppCommon.NewX) / (mess.GainList.Keys.Count + 1);
            int md = (int)(this.pnl_G.Width - mess.GainList.Keys.Count * w * AppCommon.NewX) / mess.GainList.Keys.Count;
            int dx = (this.pnl_G.Width - mess.GainList.Keys.Count * w) %mess.GainList.Keys.Count/2;
            MyNiceTextBar ctrl;
            MyBaseButton btn;
            string text;
            foreach (string s in mess.GainList.Keys)
            {
                ctrl = new MyNiceTextBar();
                ctrl.BackColor = Color.Transparent;
                ctrl.Size = new Size(w, 155);
                ctrl.MinimumSize = new Size(w, 155);
                // Faders are spaced w + md apart, offset by dx + 1 + md / 2; with the numbers
                // above, fader 0 sits at x = 12 and fader 1 at x = 96.
                ctrl.Location = new Point(dx + 1 + md / 2 + (ctrl.Width + md) * i, 8);
                // The tag records the unscaled geometry and font size as "w:h:left:top:size"
                // before the NewX/NewY scaling below changes the control.
                ctrl.Tag = ctrl.Width + ":" + ctrl.Height + ":" + ctrl.Left + ":" + ctrl.Top + ":" + ctrl.Font.Size;
                AppCommon.SetTag(ctrl);
                ctrl.Width = (int)(ctrl.Width * AppCommon.NewX);
                ctrl.Height = (int)(ctrl.Height * AppCommon.NewY);
                ctrl.Left = (int)(ctrl.Left * AppCommon.NewX);
                ctrl.Top = (int)(ctrl.Top * AppCommon.NewY);
                // Same -60 to +6 range as the master fader, moved in steps of 0.5.
                ctrl.MaxValue = 6;
                ctrl.MinValue =-60;
                ctrl.MuteValue =0;
                ctrl.Name = s;
                ctrl.Value = 0;
                ctrl.PhaseValue = 1;
                ctrl.Places = 1;
                ctrl.TabIndex = i;
                ctrl.TabStop = false;
                ctrl.TickFrequency =5;
                ctrl.TickLargeStep = 1;
                ctrl.SmallChange = 0.5f;
                ctrl.ChnText = "CH "+(i+1);
                ctrl.Activity = s == _chn;
                ctrl.BarMouseUp += new MouseEventHandler(tb_BarMouseUp);
                ctrl.PhaseButtonClick += new EventHandler(tb_PhaseButtonClick);
                ctrl.MuteButtonClick += new EventHandler(tb_MuteButtonClick);
                ctrl.ValueChanged+=new EventHandler(tb_ValueChanged);
                ctrl.MouseDown += new MouseEventHandler(tb_MouseDown);
                this.pnl_G.Controls.Add(ctrl);
                AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, ctrl);

                // After every second fader (odd i) a link button is added for that pair. Its name
                // is "btn_Out{i-1}_Out{i}", e.g. i = 1 gives "btn_Out0_Out1", whose part after
                // "btn_" is the AmLink key. Its text uses 1-based numbers, "CH1,CH2".
                if (i%2!=0)
                {
                    btn = new MyBaseButton();
                    btn.RoundStyle = RoundStyle.None;
                    btn.BaseColor = Color.FromArgb(72, 72, 72);
                    btn.ForeColor = Color.Silver;
                    btn.ShowNice = true;
                    btn.Name = "btn_Out" + (i - 1) + "_" + "Out" + i;
                    // Top is converted from myPanel1 to pnl_Btn coordinates so the pair buttons
                    // line up with the link-all button.
                    btn.Top = this.btn_LinkAll.Top - this.pnl_Btn.Top + 1;
                    btn.Height = this.btn_LinkAll.Height;
                    text = "CH" + i + ",CH" + (i + 1)+" "+AppCommon.GetText("C0035");
                    btn.Text = text;
                    btn.TabStop = false;
                    // The button ends at the right edge of the pair's second fader and is two
                    // fader widths plus px wide.
                    btn.Left = ctrl.Right - ctrl.Width * 2-px;
                    btn.Width = ctrl.Width *2+px;
                    btn.MinimumSize = new Size(btn.Width, btn.Height);
                    btn.Tag = btn.Width + ":" + btn.Height + ":" + btn.Left + ":" + btn.Top + ":" + btn.Font.Size;
                    AppCommon.SetTag(btn);
                    if (btn.Height == 0) btn.Height = 1;
                    AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, ctrl);
                    btn.Click += new EventHandler(btn_Click);
                    btn.ImageAlign = ContentAlignment.MiddleRight;
                    this.pnl_Btn.Controls.Add(btn);
                    btn.BringToFront();
                }
                i++;
            }       
        }

        /// <summary>
        /// On release, the master gain is sent at once with command 0x13 instead of waiting for
        /// tm_Send.
        /// </summary>
        private void Main_BarMouseUp(object sender, MouseEventArgs e)
        {
            MainTextBar tb = (MainTextBar)sender;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.McuGainList[tb.Name].Gain.Value = tb.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[tb.Name], 0x13);
        }

        /// <summary>
        /// Clears the Linked flag on every fader, selects the pressed one and passes the channel to
        /// the three other forms. It requires all three to be registered in AppCommon.OpenForm.
        /// </summary>
        private void tb_MouseDown(object sender, MouseEventArgs e)
        {
            MyNiceTextBar mtb = (MyNiceTextBar)sender;
            MyNiceTextBar tb;
            foreach (Control ctrl in this.pnl_G.Controls)
            {
                if (ctrl is MyNiceTextBar == false) continue;
                tb = ctrl as MyNiceTextBar;
                tb.Linked = false;
                if (tb == mtb) continue;
                tb.Activity = false;
            }
            mtb.Activity = true;
            _chn = mtb.Name;
            Frm002 frmf = (AppCommon.OpenForm["Frm002"]) as Frm002;
            frmf.Chn = _chn;
            Frm003 frme = (AppCommon.OpenForm["Frm003"]) as Frm003;
            frme.Chn = _chn;
            Frm005 frm = (AppCommon.OpenForm["Frm005"]) as Frm005;
            frm.Chn = _chn;
        }

        /// <summary>
        /// The delta x is taken before the model is overwritten, then applied to the linked partner
        /// with clamping. Example: Out0 goes from -10 to -4, so x = 6; a partner at 2 would reach
        /// 8, so it is clamped to 6. Both channels are sent at once with command 6.
        /// </summary>
        private void tb_BarMouseUp(object sender, MouseEventArgs e)
        {
            MyNiceTextBar tb = (MyNiceTextBar)sender;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            float x = tb.Value - mess.GainList[tb.Name].Gain.Value;
            mess.GainList[tb.Name].Gain.Value = tb.Value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[tb.Name], 6);
            string chn = AppCommon.FindOtherChannel(tb.Name);
            if (chn != "")
            {
                MyNiceTextBar _tb = (MyNiceTextBar)this.pnl_G.Controls[chn];
                if ((_tb.Value + x) > _tb.MaxValue)
                {
                    _tb.Value = _tb.MaxValue;
                }
                else if ((_tb.Value + x) < _tb.MinValue)
                {
                    _tb.Value = _tb.MinValue;
                }
                else
                {
                    _tb.Value = _tb.Value + x;
                }
                mess.GainList[chn].Gain.Value = _tb.Value;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[chn], 6);
            }          
        }

        /// <summary>
        /// Phase changes are stored and sent at once for this channel only; a linked partner is not
        /// changed.
        /// </summary>
        private void tb_PhaseButtonClick(object sender, EventArgs e)
        {
            MyNiceTextBar tb = (MyNiceTextBar)sender;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.GainList[tb.Name].Gain.Phase = tb.PhaseValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[tb.Name], 6);
        }

        /// <summary>
        /// Mute is stored and sent at once for this channel only, like phase.
        /// </summary>
        private void tb_MuteButtonClick(object sender, EventArgs e)
        {
            MyNiceTextBar tb =(MyNiceTextBar) sender;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.GainList[tb.Name].Gain.Mute = tb.MuteValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[tb.Name], 6);
        }

        /// <summary>
        /// Uses the same delta-and-clamp logic as tb_BarMouseUp but only updates the model. Sending
        /// is left to tm_Send, and the last changed channel overwrites the timer's Channel.
        /// </summary>
        private void tb_ValueChanged(object sender,EventArgs e)
        {
            MyNiceTextBar tb = (MyNiceTextBar)sender;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            float x = tb.Value - mess.GainList[tb.Name].Gain.Value;
            mess.GainList[tb.Name].Gain.Value = tb.Value;           
            string chn = AppCommon.FindOtherChannel(tb.Name);
            if (chn != "")
            {
                MyNiceTextBar _tb = (MyNiceTextBar)this.pnl_G.Controls[chn];
                if ((_tb.Value + x) > _tb.MaxValue)
                {
                    _tb.Value = _tb.MaxValue;
                }
                else if ((_tb.Value + x) < _tb.MinValue)
                {
                    _tb.Value = _tb.MinValue;
                }
                else
                {
                    _tb.Value = _tb.Value + x;
                }
                mess.GainList[chn].Gain.Value = _tb.Value; 
            }
            this.tm_Send.Channel = tb.Name;
            this.tm_Send.Enabled = true;        
        }

        /// <summary>
        /// The master fader is named "Main", which tm_Send_Elapsed uses to tell it apart from
        /// output channels.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            MainTextBar tb = (MainTextBar)sender;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.McuGainList[tb.Name].Gain.Value = tb.Value;
            this.tm_Send.Channel = tb.Name;
            this.tm_Send.Enabled = true;
        }

        private void Main_MuteButtonClick(object sender, EventArgs e)
        {
            MainTextBar tb = (MainTextBar)sender;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.McuGainList[tb.Name].Gain.Mute = tb.MuteValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[tb.Name], 0x13);
        }

        /// <summary>
        /// Disarms itself first, so each arming sends at most once. "Main" is sent from McuGainList
        /// with command 0x13; any other channel is sent from GainList with command 6, followed by
        /// its linked partner if there is one.
        /// </summary>
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.tm_Send.Enabled = false;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (this.tm_Send.Channel == "Main")
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.McuGainList[tm_Send.Channel], 0x13);
                return;
            }
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[tm_Send.Channel], 6);
            string chn = AppCommon.FindOtherChannel(tm_Send.Channel);
            if (chn=="") return;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[chn], 6);
        }

        /// <summary>
        /// Splitting "btn_Out0_Out1" on '_' gives "btn", "Out0", "Out1", so keys becomes
        /// "Out0_Out1". Unlinking happens at once; linking needs the Frm001a dialog to return OK,
        /// and then the pair's first channel becomes the selection.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {       
            MyBaseButton btn = sender as MyBaseButton;
            string[] arr = btn.Name.Split('_');
            string keys = arr[1] + "_" + arr[2];

            if (AppCommon.AmLink.Contains(keys))
            {
                AppCommon.AmLink.Remove(keys);
                btn.Image = btn.Image = Resources.unlink;
            }
            else
            {
                Frm001a frm = new Frm001a();
                frm.Keys = keys;
                DialogResult result = frm.ShowDialog();
                frm.Dispose();
                if (result != DialogResult.OK)
                    return;
                AppCommon.AmLink.Add(keys);
                btn.Image = btn.Image = Resources.linked;
          
                foreach (Control ctrl in pnl_G.Controls)
                {
                    if (ctrl is MyNiceTextBar == false) continue;
                    MyNiceTextBar tb = ctrl as MyNiceTextBar;
                    tb.Activity = (tb.Name == arr[1]);
                }
                _chn = arr[1];
                Frm002 frmf = (AppCommon.OpenForm["Frm002"]) as Frm002;
                frmf.Chn = _chn;
                Frm003 frme = (AppCommon.OpenForm["Frm003"]) as Frm003;
                frme.Chn = _chn;
                Frm005 frm5 = (AppCommon.OpenForm["Frm005"]) as Frm005;
                frm5.Chn = _chn;
            }

            // Recomputes whether every pair is linked, to colour the link-all button.
            bool f = true;
            foreach (Control cntl in pnl_Btn.Controls)
            {
                if (cntl is MyBaseButton == false) continue;
                MyBaseButton _btn = cntl as MyBaseButton;
                string _keys = _btn.Name.Replace("btn_", "");
                if (AppCommon.AmLink.Contains(_keys))
                    continue;
                f = false;
            }
            this.btn_LinkAll.ForeColor = f ? Color.FromArgb(52, 140, 184) : Color.Silver;
        }

        /// <summary>
        /// row_num is the number of pairs, e.g. 8 channels give 4. If AmLink already holds that
        /// many keys, everything is unlinked; this relies on AmLink holding only distinct pair
        /// keys.
        /// </summary>
        private void btn_LinkAll_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            int row_num = mess.GainList.Keys.Count / 2;
            if (AppCommon.AmLink.Count == row_num)
            {
                ClearLink();
            }
            else
            {
                // AmLink is filled with every pair key before Frm001a is shown with All set, and
                // the snapshot is restored if the dialog is not confirmed.
                List<string> keys1 = new List<string>();
                keys1.AddRange(AppCommon.AmLink);

                AppCommon.AmLink.Clear();
                foreach (Control cntl in pnl_Btn.Controls)
                {
                    if (cntl is MyBaseButton == false) continue;
                    MyBaseButton btn = cntl as MyBaseButton;
                    string keys = btn.Name.Replace("btn_", "");
                    AppCommon.AmLink.Add(keys);
                }
                Frm001a frm = new Frm001a();
                frm.All = true;
                DialogResult result = frm.ShowDialog();
                frm.Dispose();
                if (result != DialogResult.OK)
                {
                    AppCommon.AmLink = keys1;
                }
                bool f = true;
                foreach (Control cntl in pnl_Btn.Controls)
                {
                    if (cntl is MyBaseButton == false) continue;
                    MyBaseButton btn = cntl as MyBaseButton;
                    string keys = btn.Name.Replace("btn_", "");
                    btn.Image = !AppCommon.AmLink.Contains(keys) ? Resources.unlink : Resources.linked;
                    if (!AppCommon.AmLink.Contains(keys))
                        f = false;
                }
                this.btn_LinkAll.ForeColor = f ? Color.FromArgb(52, 140, 184) : Color.Silver;
                // After a link-all change, the main form is refreshed as well.
                FrmMain frm0 = FindMain();
                frm0.RefreshForm();
            }
        }

        /// <summary>
        /// Finds the open form named "FrmMain"; returns null if there is none.
        /// </summary>
        private FrmMain FindMain()
        {
            FrmMain frm;
            foreach (Form frmx in Application.OpenForms)
            {
                if (frmx.Name != "FrmMain")
                    continue;
                frm = frmx as FrmMain;
                return frm;
            }
            return null;
        }

        /// <summary>
        /// The ack can arrive off the UI thread, so the work is marshalled with Invoke, which needs
        /// a created handle. Each ack with frames still queued moves the bar to Maximum minus the
        /// remaining count (e.g. 20 - 5 = 15) and queues the next frame for that device. An ack on
        /// an empty queue fills the bar, clears _isRead, refreshes the form and closes the bar. err
        /// is not examined.
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            if (!this.IsHandleCreated) return;
            if (!_isRead) return;
            this.Invoke(new MethodInvoker(delegate()
            {
                FrmMain frm0 = FindMain();
                FrmBar frmb = frm0.Controls["FrmBar"] as FrmBar; 
                if (frmb == null) return;
                if (_tempDic.Count == 0)
                {
                    frmb.BarValue = frmb.Maximum;
                    _isRead = false;
                    RefreshForm();
                    frmb.Close();
                    return;
                }
                frmb.BarValue =frmb.Maximum- _tempDic.Count;
                DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
            }));
        }

        /// <summary>
        /// Empties the shared link set and resets every pair button image; the faders' Linked flags
        /// are left unchanged.
        /// </summary>
        public void ClearLink()
        {
            AppCommon.AmLink.Clear();
            foreach (Control cntl in this.pnl_Btn.Controls)
            {
                if (cntl is MyBaseButton == false) continue;
                MyBaseButton btn = cntl as MyBaseButton;
                btn.Image = Resources.unlink;
            }
            this.btn_LinkAll.ForeColor = Color.Silver;
        }

        /// <summary>
        /// Relabels the master fader, the channel names (picked as in RefreshForm) and the buttons.
        /// Pair buttons keep their text up to the first space ("CH1,CH2") and get a new translated
        /// suffix.
        /// </summary>
        public void SetLanguage()
        {
            this.Main.ChnText = AppCommon.GetText("C0021");
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
             string chn_name = mess.AuxMode.AuxMode.Mode == 0 ? AppCommon.GetText("C0005") : AppCommon.GetText("C0006");
             if (mess.GainList.Keys.Count == 8)
                 chn_name = mess.AuxMode.AuxMode.Mode == 0 ? AppCommon.GetText("C0012") : AppCommon.GetText("C0013");
             if (mess.GainList.Keys.Count == 10)
                 chn_name = AppCommon.GetText("C0049");
             string[] name = chn_name.Split(',');
            MyNiceTextBar tb;
            int k;
            foreach (string s in mess.GainList.Keys)
            {
                tb = pnl_G.Controls[s] as MyNiceTextBar;
                k = int.Parse(tb.Name.Replace("Out", ""));
                tb.ChnText = name[k];
            }
            this.btn_LinkAll.Text = AppCommon.GetText("C0034");
            foreach (Control cntl in this.pnl_Btn.Controls)
            {
                if (cntl is MyBaseButton == false) continue;
                string[] strs = cntl.Text.Split(' ');
                cntl.Text = strs[0]+" "+AppCommon.GetText("C0035");
            }
        }

        /// <summary>
        /// 0x02000000 is WS_EX_COMPOSITED, which has Windows paint the form and its child controls
        /// double-buffered, reducing flicker while faders redraw.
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
        /// A rebuild only happens if the channel count no longer matches the faders in pnl_G.
        /// </summary>
        private void Frm001_Resize(object sender, EventArgs e)
        {
            InilitGain();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. tm_Send runs with a 150 interval and this form as SynchronizingObject,
        /// so Elapsed is raised on the UI thread, where it may touch controls and DevMess.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new WinCtls.MyPanel();
            this.pnl_G = new System.Windows.Forms.Panel();
            this.pnl_Btn = new System.Windows.Forms.Panel();
            this.myPanel1 = new WinCtls.MyPanel();
            this.lbl_Gain_Qx = new WinCtls.MyLable();
            this.btn_LinkAll = new WinCtls.MyBaseButton();
            this.Main = new MainTextBar();
            this.tm_Send = new WinCtls.MyTimer();
            this.panel1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.panel1.BorderColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.pnl_G);
            this.panel1.Controls.Add(this.pnl_Btn);
            this.panel1.Controls.Add(this.myPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MouseWheelScroll = true;
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0);
            this.panel1.Size = new System.Drawing.Size(756, 194);
            this.panel1.TabIndex = 1;
            // 
            // pnl_G
            // 
            this.pnl_G.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_G.Location = new System.Drawing.Point(75, 1);
            this.pnl_G.Name = "pnl_G";
            this.pnl_G.Size = new System.Drawing.Size(679, 156);
            this.pnl_G.TabIndex = 2;
            // 
            // pnl_Btn
            // 
            this.pnl_Btn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Btn.Location = new System.Drawing.Point(75, 157);
            this.pnl_Btn.MinimumSize = new System.Drawing.Size(679, 35);
            this.pnl_Btn.Name = "pnl_Btn";
            this.pnl_Btn.Size = new System.Drawing.Size(679, 35);
            this.pnl_Btn.TabIndex = 3;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.Right;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel1.Controls.Add(this.lbl_Gain_Qx);
            this.myPanel1.Controls.Add(this.btn_LinkAll);
            this.myPanel1.Controls.Add(this.Main);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.Location = new System.Drawing.Point(1, 1);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(74, 191);
            this.myPanel1.TabIndex = 0;
            // 
            // lbl_Gain_Qx
            // 
            this.lbl_Gain_Qx.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.lbl_Gain_Qx.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.lbl_Gain_Qx.ForeColor = System.Drawing.Color.White;
            this.lbl_Gain_Qx.Location = new System.Drawing.Point(0, -1);
            this.lbl_Gain_Qx.Name = "lbl_Gain_Qx";
            this.lbl_Gain_Qx.Size = new System.Drawing.Size(254, 121);
            this.lbl_Gain_Qx.TabIndex = 87;
            this.lbl_Gain_Qx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Gain_Qx.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // btn_LinkAll
            // 
            this.btn_LinkAll.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_LinkAll.BaseColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.btn_LinkAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_LinkAll.ForeColor = System.Drawing.Color.Silver;
            this.btn_LinkAll.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_LinkAll.Location = new System.Drawing.Point(3, 162);
            this.btn_LinkAll.Name = "btn_LinkAll";
            this.btn_LinkAll.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_LinkAll.ShowNice = true;
            this.btn_LinkAll.Size = new System.Drawing.Size(70, 25);
            this.btn_LinkAll.TabIndex = 82;
            this.btn_LinkAll.TabStop = false;
            this.btn_LinkAll.Text = "左右联调";
            this.btn_LinkAll.UseVisualStyleBackColor = false;
            this.btn_LinkAll.Click += new System.EventHandler(this.btn_LinkAll_Click);
            // 
            // Main
            // 
            this.Main.BackColor = System.Drawing.Color.Transparent;
            this.Main.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.Main.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Main.ButtonFontColor = System.Drawing.Color.Silver;
            this.Main.ButtonImage = true;
            this.Main.ChannelId = 0;
            this.Main.ChannelName = "";
            this.Main.ChnText = "总音量";
            this.Main.ControlIndex = null;
            this.Main.Location = new System.Drawing.Point(3, 8);
            this.Main.MaxValue = 6F;
            this.Main.MinValue = -60F;
            this.Main.ModAddr = 0;
            this.Main.MuteValue = 0;
            this.Main.Name = "Main";
            this.Main.PhaseValue = 0;
            this.Main.Places = 1;
            this.Main.ShowUpDown = false;
            this.Main.Size = new System.Drawing.Size(74, 153);
            this.Main.SmallChange = 1F;
            this.Main.TabIndex = 0;
            this.Main.TabStop = false;
            this.Main.TextColor = System.Drawing.Color.Silver;
            this.Main.TextFont = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Main.TickFrequency = 15;
            this.Main.TickLargeStep = 1;
            this.Main.TickStep = 3;
            this.Main.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Main.TickType = MainTextBar.TickMode.Standard;
            this.Main.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.Main.TitleType = MainTextBar.TitleMode.Box;
            this.Main.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.Main.TrackBarColor = System.Drawing.Color.FromArgb(9, 175, 239);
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
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(756, 194);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(756, 194);
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.Resize += new System.EventHandler(this.Frm001_Resize);
            this.panel1.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
