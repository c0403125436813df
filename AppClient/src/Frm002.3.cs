/*
 * Keeps one output channel's parametric EQ bands and high/low-pass filters in step across three
 * places: the device model in CSysMess.CurDevRow["mess"], the EqualizerList graph Eq, and a row of
 * EqControl sliders built at run time in pnl_Eqc. Edits from either view are copied into the
 * model, redrawn in the other view, mirrored into the linked channel from
 * AppCommon.FindOtherChannel, and sent as frames through FrameBuild.BuildFrame. While a value is
 * being dragged, sending is left to the tm_Send and tmHlp timers; on mouse-up the frame is sent at
 * once. InitilFrom must run before RefreshHlp, because it fills EqhltpList, which RefreshHlp
 * indexes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Globalization;
using WinCtls;
using DevOpt;


namespace AppClient
{
    public partial class Frm002 : BaseForm, IForm,ILangForm
    {
        /// <summary>
        /// Command codes passed to FrameBuild.BuildFrame: this one goes with single band and filter
        /// frames, CmdNotify with the EQ reset frame, and CmdSelType with the whole-channel bypass
        /// frame.
        /// </summary>
        private const ushort CmdSelKeyChange = 6;
        private const ushort CmdNotify = 16;
        private const ushort CmdSelType = 17;

        /// <summary>
        /// Channel key shown by the form, in the form "OutN". Setting it reloads the graph and
        /// sliders from the model straight away.
        /// </summary>
        public string Chn
        {
            get
            {
                return _chn;
            }
            set
            {
                // The field is written before RefreshForm so the refresh reads the new channel.
                // InitilFrom writes _chn directly to skip this refresh.
                _chn = value;
                RefreshForm();
            }
        }

        string _chn = "Out0";
        string _chnName = "CH 1";

        /// <summary>
        /// True when every band of the channel is bypassed. It is copied into Eq.AllByPass.
        /// </summary>
        bool _eqBypass = true;


        /// <summary>
        /// Filter type names from the HPF "Type" row, each shaped "Family_suffix". The suffixes are
        /// split by family into the three lists below.
        /// </summary>
        List<string> hltpList = new List<string>();
        List<string> bwList = new List<string>();//巴特沃
        List<string> lwList = new List<string>();//林克维茨
        List<string> bsList = new List<string>();//贝塞尔

        /// <summary>
        /// Strings parsed as hex bytes by RefreshHlp, indexed by the filter's Type number.
        /// </summary>
        List<string> EqhltpList = new List<string>();

        /// <summary>
        /// Index of the band last touched from either view. Every handler overwrites it before use.
        /// </summary>
        int _eqIndex = 0;



        /// <summary>
        /// Main curve colour per channel, indexed by channel number minus one: Out0 uses entry 0
        /// and Out10 uses entry 10.
        /// </summary>
        Color[] colorlist = new System.Drawing.Color[]{Color.Green,Color.FromArgb(103, 165, 216),Color.FromArgb(192, 0, 192),Color.FromArgb(52, 140, 184),Color.FromArgb(156, 116, 132),Color.FromArgb(145, 230, 232),
        Color.FromArgb(255, 192, 255),Color.FromArgb(185, 244, 45),Color.FromArgb(103, 165, 216),Color.Gold,Color.FromArgb(238, 106, 167)};

        public Frm002()
        {
            InitializeComponent();
            // A semi-transparent black replaces the designer's background colour so the logo image
            // shows through the graph.
            Eq.BackColor = Color.FromArgb(180, Color.Black);

            // The designer sets SynchronizingObject to this form on both timers, so these handlers
            // are meant to run on the UI thread.
            tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
            tmHlp.Elapsed += new System.Timers.ElapsedEventHandler(tmHlp_Elapsed);

            try
            {
                string filename = System.Windows.Forms.Application.StartupPath + "\\logo.png";
                if (!File.Exists(filename))
                    return;
                // The image is copied into a new Bitmap and the loaded original disposed, so the
                // file on disk is not left open. Any load failure is swallowed and leaves the
                // designer background in place.
                Image image = Image.FromFile(filename);
                Bitmap bit = new Bitmap(image);

                image.Dispose();
                Eq.BackgroundImage = bit;
            }
            catch
            {
            }
            // Keeps the GEQ range labels above the slider panel, which shares their area of
            // myPanel2.
            pnl_Fc.BringToFront();
        }

        public void InitilFrom()
        {
            // Builds the filter type lists from the device's definition table, then builds the
            // sliders.
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            this._chn = "Out0";
            hltpList.Clear();
            bwList.Clear();
            lwList.Clear();
            bsList.Clear();
            DataTable MenuTable = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] hlpdrs = MenuTable.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            // The "fixedval" text holds two '|'-separated parts. The first is a comma list of type
            // names, the second the list that becomes EqhltpList. At least one matching row and
            // both parts must exist, or the indexing throws.
            string[] hlpfTypes = hlpdrs[0]["fixedval"].ToString().Replace("\n", "").Split('|');
            string[] hlp = hlpfTypes[0].Split(',');
            hltpList = hlp.ToList();
            EqhltpList = hlpfTypes[1].Split(',').ToList();
            foreach (string item in hlp)
            {
                // Each name is split at '_'. For example, "Bessel_24" adds "24" to bsList. A name
                // with another prefix stays only in hltpList.
                string[] i = item.Split('_');
                if (i[0].Equals("ButterWorth"))
                {
                    bwList.Add(i[1]);
                }
                else if (i[0].Equals("Bessel"))
                {
                    bsList.Add(i[1]);
                }
                else if (i[0].Equals("Linkwitz"))
                {
                    lwList.Add(i[1]);
                }
            }
            InilitEqControl();
        }

        /// <summary>
        /// Rebuilds the slider row only when the number of controls differs from the channel's band
        /// count, so repeated calls for the same count do nothing.
        /// </summary>
        private void InilitEqControl()
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            if (dMess.PeqList[_chn].Length == pnl_Eqc.Controls.Count)
                return;
            pnl_Eqc.Controls.Clear();
            Eq.PeqCount = dMess.PeqList[_chn].Length;
            // Gap between sliders, chosen by band count: 15 gives 35, 25 gives 8, 31 gives 0, 7
            // gives 124, and any other count gives 85.
            int padding = dMess.PeqList[_chn].Length == 15 ? 35 : 85;
            if (dMess.PeqList[_chn].Length == 25)
                padding = 8;
            if (dMess.PeqList[_chn].Length == 31)
                padding = 0;
            if (dMess.PeqList[_chn].Length == 7)
                padding = 124;
            ushort dProId = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());
            // Left offset of the first slider: 12 for 15 bands, 6 for 25 bands, 13 otherwise.
            int firstleft = dMess.PeqList[_chn].Length == 15 ? 12 : 13;
            if (dMess.PeqList[_chn].Length == 25)
                firstleft = 6; 
            for (int i = 0; i < dMess.PeqList[_chn].Length; i++)
            {
                EqControl eqc = new EqControl();

                eqc.BackColor = System.Drawing.Color.Transparent;
                // The "eqc_" + index name is how every handler below recovers the band index and
                // how RefreshEq, ResetEq and BypassEq find the control, so the format must not
                // change.
                eqc.Name = "eqc_" + i;
                eqc.Activity = (i == 0);
                eqc.DefaultValue = 0F;
                eqc.Fc = 22000U;
                eqc.IndexText = (i + 1).ToString();
                eqc.LeftRightKeyIncrement = 0.2F;
                eqc.Size = new System.Drawing.Size(31, 226);
                // Unscaled x is firstleft + (padding + 31) * i. For 15 bands, slider 2 sits at 12
                // + 66 * 2 = 144.
                eqc.Location = new System.Drawing.Point(firstleft + (padding + eqc.Width) * i, 3);
                // With 9 bands, the ninth slider uses -2 in place of the first-slider offset: -2 +
                // 116 * 8 = 926.
                if (dMess.PeqList[_chn].Length == 9 && i == 8)
                    eqc.Location = new System.Drawing.Point(-2 + (padding + eqc.Width) * i, 3);
                // Records the unscaled width, height, left, top and font size as a colon-separated
                // string before the AppCommon.NewX and NewY factors are applied below.
                eqc.Tag = eqc.Width + ":" + eqc.Height + ":" + eqc.Left + ":" + eqc.Top + ":" + eqc.Font.Size;

                AppCommon.SetTag(eqc);
                eqc.Width = (int)(eqc.Width * AppCommon.NewX);
                eqc.Height = (int)(eqc.Height * AppCommon.NewY);
                eqc.Left = (int)(eqc.Left * AppCommon.NewX);
                eqc.Top = (int)(eqc.Top * AppCommon.NewY);
                eqc.MaxValue = 15F;
                eqc.MinValue = -15F;
                eqc.MouseWheelIncrement = 0.2F;
                eqc.Peq = true;
                eqc.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                eqc.UpDownKeyIncrement = 0.1F;
                // Only device product id 24 gets the explicit Q range here.
                if (dProId == 24)
                {
                    eqc.MaxQ = 50F;
                    eqc.MinQ = 0.3F;
                }
                eqc.ValueType = EqControl.ChangeType.Gain;
                // This overrides the Peq = true above, so new sliders follow the graph's current
                // PEQ or GEQ mode.
                eqc.Peq = Eq.EqType == WinCtls.EqualizerList.OprateType.PEQ;
                eqc.GotFocus += new EventHandler(eqc_GotFocus);
                eqc.ValueChanged += new EventHandler(eqc_ValueChanged);
                eqc.MouseDown += new MouseEventHandler(eqc_MouseDown);
                eqc.BarMouseUp += new MouseEventHandler(eqc_BarMouseUp);
                eqc.BypassButtonClick += new EventHandler(eqc_BypassButtonClick);
                pnl_Eqc.Controls.Add(eqc);
                AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, eqc);
            }
        }

        public void RefreshForm()
        {
            RefreshEq();
            RefreshHlp();
        }

        private void RefreshEq()
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            // The control count is compared with the model's band count, and the row is rebuilt
            // when they differ, before any value is copied in.
            Eq.PeqCount = dMess.PeqList[_chn].Length;
            if (pnl_Eqc.Controls.Count != Eq.PeqCount)
            {
                InilitEqControl();
            }
            // Starts as true and turns false at the first band whose Bypass is 0. A channel with
            // no bands therefore stays all-bypassed.
            _eqBypass = true;
            for (int i = 0; i < dMess.PeqList[_chn].Length; i++)
            {
                // Missing sliders are skipped, but the graph is still updated for that band.
                EqControl eqc = pnl_Eqc.Controls["eqc_" + i] as EqControl;
                if (eqc == null)
                {
                    continue;
                }
                eqc.Gain = dMess.PeqList[_chn][i].Peq.Gain;
                eqc.Fc = dMess.PeqList[_chn][i].Peq.Fc;
                eqc.Q = dMess.PeqList[_chn][i].Peq.Q;
                eqc.Bypass = dMess.PeqList[_chn][i].Peq.Bypass;
                if (dMess.PeqList[_chn][i].Peq.Bypass == 0)
                    _eqBypass = false;
                Eq.SetEq(i, dMess.PeqList[_chn][i].Peq.Type, dMess.PeqList[_chn][i].Peq.Fc, dMess.PeqList[_chn][i].Peq.Gain,
                    dMess.PeqList[_chn][i].Peq.Q, dMess.PeqList[_chn][i].Peq.Bypass);
            }
            Eq.AllByPass = _eqBypass;
            // "Out3" gives 3 + 1 = 4, so the title becomes "CH 4" and the curve takes
            // colorlist[3].
            int chnno = int.Parse(_chn.Replace("Out", "")) + 1;
            _chnName = "CH " + chnno;
            this.Eq.Text = _chnName;

            Eq.MainCurveColor = colorlist[chnno - 1];
        }

        public void RefreshHlp()
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Each filter's Type selects an EqhltpList entry, which is parsed as hex. For example,
            // "0A" becomes 10, which is passed to Eq.SetHlp.
            byte hltype = Convert.ToByte(EqhltpList[(int)dMess.HpfList[_chn].Hlpf.Type], 16);
            byte lwtype = Convert.ToByte(EqhltpList[(int)dMess.LpfList[_chn].Hlpf.Type], 16);
            Eq.SetHlp("H", dMess.HpfList[_chn].Hlpf.Fc, hltype, dMess.HpfList[_chn].Hlpf.Bypass);
            Eq.SetHlp("L", dMess.LpfList[_chn].Hlpf.Fc, lwtype, dMess.LpfList[_chn].Hlpf.Bypass);
        }

        // 当Peq框发生值变化
        private void eqc_ValueChanged(object sender, EventArgs e)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            EqControl eqc = sender as EqControl;
            // The band index comes from the sender's name, for example "eqc_7" gives 7.
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            _eqIndex = index;
            dMess.PeqList[_chn][_eqIndex].Peq.Gain = eqc.Gain;
            dMess.PeqList[_chn][_eqIndex].Peq.Bypass = eqc.Bypass;
            dMess.PeqList[_chn][_eqIndex].Peq.Fc = eqc.Fc;
            dMess.PeqList[_chn][_eqIndex].Peq.Q = eqc.Q;

            // Redraws only this band on the graph with the values just stored.
            Eq.SetEq(_eqIndex, dMess.PeqList[_chn][_eqIndex].Peq.Type, dMess.PeqList[_chn][_eqIndex].Peq.Fc,
                dMess.PeqList[_chn][_eqIndex].Peq.Gain,
                        dMess.PeqList[_chn][_eqIndex].Peq.Q, dMess.PeqList[_chn][_eqIndex].Peq.Bypass);

            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
                if (dMess.PeqList[otherchn].Length > _eqIndex)
                {
                    // The linked channel gets a clone rather than a shared reference, so later
                    // edits to one channel do not reach the other unless they are copied again.
                    dMess.PeqList[otherchn][_eqIndex].Peq = (Peq)dMess.PeqList[_chn][_eqIndex].Peq.Clone();
                }
            }

            // Sending is left to the timer, and the tick sends the band recorded here. If several
            // bands change inside one interval, only the last recorded one is sent.
            tm_Send.EqIndex = _eqIndex;
            tm_Send.Enabled = true;
        }

        // 定时发送Peq
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Sends the current channel's band first, then clones it again into the linked channel
            // and sends that, so both frames carry the values from the moment of the tick.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.PeqList[_chn][tm_Send.EqIndex], CmdSelKeyChange, false);

            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
                if (dMess.PeqList[otherchn].Length > tm_Send.EqIndex)
                {
                    dMess.PeqList[otherchn][tm_Send.EqIndex].Peq = (Peq)dMess.PeqList[_chn][tm_Send.EqIndex].Peq.Clone();

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.PeqList[otherchn][tm_Send.EqIndex], CmdSelKeyChange, false);
                }
            }

            // Disarms the timer after one send. The next edit re-arms it.
            tm_Send.Enabled = false;
        }

        // 当鼠标在Peq柱上松开
        private void eqc_BarMouseUp(object sender, MouseEventArgs e)
        {
            // The pending timed send is stopped first, because the final value is sent directly
            // below.
            this.tm_Send.Enabled = false;
            EqControl eqc = sender as EqControl;
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            _eqIndex = index;
            dMess.PeqList[_chn][_eqIndex].Peq.Gain = eqc.Gain;
            dMess.PeqList[_chn][_eqIndex].Peq.Bypass = eqc.Bypass;
            dMess.PeqList[_chn][_eqIndex].Peq.Fc = eqc.Fc;
            dMess.PeqList[_chn][_eqIndex].Peq.Q = eqc.Q;


            Eq.SetEq(_eqIndex, dMess.PeqList[_chn][_eqIndex].Peq.Type, dMess.PeqList[_chn][_eqIndex].Peq.Fc,
                dMess.PeqList[_chn][_eqIndex].Peq.Gain,
                    dMess.PeqList[_chn][_eqIndex].Peq.Q, dMess.PeqList[_chn][_eqIndex].Peq.Bypass);

            FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.PeqList[_chn][_eqIndex], CmdSelKeyChange, false);

            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
                if (dMess.PeqList[otherchn].Length > _eqIndex)
                {
                    dMess.PeqList[otherchn][_eqIndex].Peq = (Peq)dMess.PeqList[_chn][_eqIndex].Peq.Clone();

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.PeqList[otherchn][_eqIndex], CmdSelKeyChange, false);
                }
            }
        }

        // 鼠标按下Eq中的一个Peq框
        private void eqc_MouseDown(object sender, MouseEventArgs e)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Selecting a slider also selects the same band on the graph and marks only this
            // slider active.
            int index = int.Parse((sender as EqControl).Name.Replace("eqc_", ""));
            _eqIndex = index;
            Eq.CurrEqIndex = _eqIndex;
            Eq.SelectType = WinCtls.EqualizerList.Select.Peq;
            foreach (Control pc in pnl_Eqc.Controls)
            {
                if (!(pc is EqControl))
                {
                    continue;
                }
                EqControl ec = pc as EqControl;
                ec.Activity = ec.Name == (sender as EqControl).Name ? true : false;
            }
        }

        // Peq框Bypass按钮单击
        private void eqc_BypassButtonClick(object sender, EventArgs e)
        {
            EqControl eqc = sender as EqControl;
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            _eqIndex = index;
            // The button has already toggled eqc.Bypass, so the whole band is copied back, redrawn
            // and sent at once.
            dMess.PeqList[_chn][index].Peq.Gain = eqc.Gain;
            dMess.PeqList[_chn][index].Peq.Bypass = eqc.Bypass;
            dMess.PeqList[_chn][index].Peq.Fc = eqc.Fc;
            dMess.PeqList[_chn][index].Peq.Q = eqc.Q;

            Eq.SetEq(_eqIndex, dMess.PeqList[_chn][_eqIndex].Peq.Type, dMess.PeqList[_chn][_eqIndex].Peq.Fc,
                dMess.PeqList[_chn][_eqIndex].Peq.Gain,
                    dMess.PeqList[_chn][_eqIndex].Peq.Q, dMess.PeqList[_chn][_eqIndex].Peq.Bypass);

            FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.PeqList[_chn][index], CmdSelKeyChange, false);

            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
                if (dMess.PeqList[otherchn].Length > _eqIndex)
                {
                    dMess.PeqList[otherchn][_eqIndex].Peq = (Peq)dMess.PeqList[_chn][_eqIndex].Peq.Clone();

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.PeqList[otherchn][_eqIndex], CmdSelKeyChange, false);
                }
            }

            // Recomputes the whole-channel flag: it stays true only if every band has Bypass set.
            bool bypass = true;
            for (int i = 0; i < dMess.PeqList[_chn].Length; i++)
            {
                if (dMess.PeqList[_chn][i].Peq.Bypass == 0)
                {
                    bypass = false;
                    break;
                }
            }
            _eqBypass = bypass;
            Eq.AllByPass = bypass;
            // Frm005 is expected to be registered in AppCommon.OpenForm. It is told to refresh its
            // bypass display.
            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.SetBypass();
        }

        // Peq框获得焦点
        private void eqc_GotFocus(object sender, EventArgs e)
        {
            EqControl eqc = sender as EqControl;
            foreach (Control pc in pnl_Eqc.Controls)
            {
                if (!(pc is EqControl))
                {
                    continue;
                }
                EqControl ec = pc as EqControl;
                // Only the focused slider stays active, and the graph selection follows it.
                ec.Activity = ec.Name == eqc.Name ? true : false;
            }
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            _eqIndex = index;
            Eq.CurrEqIndex = _eqIndex;
        }

        // 当Eq中的Peq柱发生变化
        private void Eq_PeqMoved(object sender, EventArgs e)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Graph-to-model direction: the dragged point is read from Eq.MainPeqList, including
            // its Type, then copied into the model and the matching slider.
            _eqIndex = Eq.CurrEqIndex;
            dMess.PeqList[_chn][_eqIndex].Peq.Bypass = Eq.MainPeqList[_eqIndex].Bypass;
            dMess.PeqList[_chn][_eqIndex].Peq.Fc = Eq.MainPeqList[_eqIndex].Fc;
            dMess.PeqList[_chn][_eqIndex].Peq.Gain = Eq.MainPeqList[_eqIndex].Gain;
            dMess.PeqList[_chn][_eqIndex].Peq.Q = Eq.MainPeqList[_eqIndex].Q;
            dMess.PeqList[_chn][_eqIndex].Peq.Type = Eq.MainPeqList[_eqIndex].Type;
            // The slider receives Fc, Gain and Q only, because dragging a point does not change
            // its bypass.
            EqControl eqc = pnl_Eqc.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            eqc.Fc = dMess.PeqList[_chn][Eq.CurrEqIndex].Peq.Fc;
            eqc.Gain = dMess.PeqList[_chn][Eq.CurrEqIndex].Peq.Gain;
            eqc.Q = dMess.PeqList[_chn][Eq.CurrEqIndex].Peq.Q;

            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
                if (dMess.PeqList[otherchn].Length > _eqIndex)
                {
                    dMess.PeqList[otherchn][_eqIndex].Peq = (Peq)dMess.PeqList[_chn][_eqIndex].Peq.Clone();
                }
            }

            // Same timed send as for slider edits, so a drag on the graph sends at most on timer
            // ticks.
            tm_Send.EqIndex = _eqIndex;
            tm_Send.Enabled = true;
        }

        // 按下Eq中的Peq柱
        private void Eq_EqPressed(object sender, EventArgs e)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            int index = Eq.CurrEqIndex;
            _eqIndex = index;
            // Pressing a point on the graph activates and focuses the matching slider and moves
            // input focus to its gain field.
            EqControl eqc = pnl_Eqc.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            foreach (Control pc in pnl_Eqc.Controls)
            {
                EqControl ec = pc as EqControl;
                ec.Activity = ec.Name == eqc.Name ? true : false;
                if (ec.Activity) ec.Focus();
            }
            eqc.SetGainFouse();
        }

        // 当Eq中的Peq柱松开
        private void Eq_EqMouseUp(object sender, EventArgs e)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            int index = Eq.CurrEqIndex;
            _eqIndex = index;
            // The final position of the point is stored and sent immediately, and then to the
            // linked channel.
            dMess.PeqList[_chn][index].Peq.Bypass = Eq.MainPeqList[index].Bypass;
            dMess.PeqList[_chn][index].Peq.Fc = Eq.MainPeqList[index].Fc;
            dMess.PeqList[_chn][index].Peq.Gain = Eq.MainPeqList[index].Gain;
            dMess.PeqList[_chn][index].Peq.Q = Eq.MainPeqList[index].Q;
            dMess.PeqList[_chn][index].Peq.Type = Eq.MainPeqList[index].Type;

            FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.PeqList[_chn][index], CmdSelKeyChange, false);

            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
                if (dMess.PeqList[otherchn].Length > _eqIndex)
                {
                    dMess.PeqList[otherchn][_eqIndex].Peq = (Peq)dMess.PeqList[_chn][_eqIndex].Peq.Clone();

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.PeqList[otherchn][_eqIndex], CmdSelKeyChange, false);
                }
            }
        }

        /// <summary>
        /// Restores default values for every band of this channel from the "PEQ"/"Out" rows of the
        /// definition table. It then sends one reset notice per channel rather than a frame per
        /// band.
        /// </summary>
        public void ResetEq()
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            DataTable MenuTable = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] drs = MenuTable.Select("module='PEQ' and chntype='Out' and parmname='Fc'");

            string[] f = drs[0]["defvalue"].ToString().Split(',');


            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            string coonds = "module='PEQ' and chntype='Out'";
            DataRow[] fcDRs = MenuTable.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            // Default centre frequencies as a comma list, indexed by band number. It must hold at
            // least as many entries as the channel has bands.
            string[] fcs = fcDRs[0]["defvalue"].ToString().Split(',');
            string otherchn = AppCommon.FindOtherChannel(_chn);

            ushort dProId = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());
            uint[] fcs32w = new uint[] { 25, 40, 63, 100, 160, 250, 400, 630, 1000, 1600, 2500, 4000, 6300, 10000, 16000 };
            uint[] fcs32d = new uint[] { 25, 40, 63, 100, 160, 250, 400, 630, 1000 };
            for (int i = 0; i < dMess.PeqList[_chn].Length; i++)
            {
                DataRow[] byDRs = MenuTable.Select(coonds + " and parmname='Bypass'");
                dMess.PeqList[_chn][i].Peq.Bypass = Convert.ToByte(byDRs[0]["defvalue"].ToString());
                dMess.PeqList[_chn][i].Peq.Fc = Convert.ToUInt32(fcs[i]);
                // Product id 32 replaces the table frequencies for Out2/Out3 with the 15-value
                // list and for Out4/Out5 with the 9-value list. Chn reads the same field as _chn.
                if (dProId == 32)
                {
                    if (_chn == "Out2" || this.Chn == "Out3")
                    {
                        dMess.PeqList[_chn][i].Peq.Fc = fcs32w[i];
                    }
                    if (_chn == "Out4" || this.Chn == "Out5")
                    {
                        dMess.PeqList[_chn][i].Peq.Fc = fcs32d[i];
                    }
                }
                DataRow[] gainDRs = MenuTable.Select(coonds + " and parmname='Gain'");
                // Gain and Q defaults are parsed with the invariant culture, so a value written as
                // "0.7" reads the same under any system locale.
                dMess.PeqList[_chn][i].Peq.Gain = (float)Convert.ToDecimal(gainDRs[0]["defvalue"].ToString(), ci);
                DataRow[] qDRs = MenuTable.Select(coonds + " and parmname='Q'");
                dMess.PeqList[_chn][i].Peq.Q = (float)Convert.ToDecimal(qDRs[0]["defvalue"].ToString(), ci);
                DataRow[] tpDrs = MenuTable.Select(coonds + " and parmname='Type'");
                dMess.PeqList[_chn][i].Peq.Type = Convert.ToByte(tpDrs[0]["defvalue"].ToString());

                Eq.SetEq(i, dMess.PeqList[_chn][i].Peq.Type, dMess.PeqList[_chn][i].Peq.Fc,
                dMess.PeqList[_chn][i].Peq.Gain, dMess.PeqList[_chn][i].Peq.Q,
                dMess.PeqList[_chn][i].Peq.Bypass);
                if (otherchn != "")
                {
                    if (dMess.PeqList[otherchn].Length > i)
                    {
                        dMess.PeqList[otherchn][i].Peq = (Peq)dMess.PeqList[_chn][i].Peq.Clone();
                    }
                }
                EqControl eqc = pnl_Eqc.Controls["eqc_" + i] as EqControl;
                if (eqc == null)
                {
                    continue;
                }
                eqc.Gain = dMess.PeqList[_chn][i].Peq.Gain;
                eqc.Fc = dMess.PeqList[_chn][i].Peq.Fc;
                eqc.Q = dMess.PeqList[_chn][i].Peq.Q;
                eqc.Bypass = dMess.PeqList[_chn][i].Peq.Bypass;

            }

            ProEqRest eqrest = new ProEqRest();
            // The channel byte is the number after "Out", for example "Out5" gives 5.
            eqrest.Channel = byte.Parse(_chn.Replace("Out", ""));
            FrameBuild.BuildFrame(CSysMess.CurDevRow, eqrest, CmdNotify, false);

            if (otherchn != "")
            {
                eqrest.Channel = byte.Parse(otherchn.Replace("Out", ""));
                FrameBuild.BuildFrame(CSysMess.CurDevRow, eqrest, CmdNotify, false);
            }

            // The whole-channel bypass flag is cleared on both this form and the graph after a
            // reset.
            _eqBypass = false;
            Eq.AllByPass = _eqBypass;

            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.SetBypass();
        }

        /// <summary>
        /// Sets every band of this channel, and of the linked channel, to bypassed (1) or active
        /// (0). The device gets one ProEqBp frame per channel instead of a frame per band.
        /// </summary>
        public void BypassEq(bool bypass)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            this._eqBypass = bypass;

            string otherchn = AppCommon.FindOtherChannel(_chn);
            for (int i = 0; i < dMess.PeqList[_chn].Length; i++)
            {
                dMess.PeqList[_chn][i].Peq.Bypass = this._eqBypass ? (byte)1 : (byte)0;
                Eq.SetEq(i, dMess.PeqList[_chn][i].Peq.Type, dMess.PeqList[_chn][i].Peq.Fc,
                dMess.PeqList[_chn][i].Peq.Gain, dMess.PeqList[_chn][i].Peq.Q,
                            dMess.PeqList[_chn][i].Peq.Bypass);
                if (otherchn != "")
                {
                    if (dMess.PeqList[otherchn].Length > i)
                    {
                        dMess.PeqList[otherchn][i].Peq = (Peq)dMess.PeqList[_chn][i].Peq.Clone();
                    }
                }

                EqControl eqc = pnl_Eqc.Controls["eqc_" + i] as EqControl;
                if (eqc == null)
                {
                    continue;
                }
                eqc.Bypass = dMess.PeqList[_chn][i].Peq.Bypass;
            }

            ProEqBp eqc2 = new ProEqBp();
            eqc2.Channel = byte.Parse(_chn.Replace("Out", ""));
            // Convert.ToByte maps true to 1 and false to 0, the same encoding used for each band
            // above.
            eqc2.Bypass = Convert.ToByte(this._eqBypass);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, eqc2, CmdSelType, false);

            if (otherchn != "")
            {
                eqc2.Channel = byte.Parse(otherchn.Replace("Out", ""));
                FrameBuild.BuildFrame(CSysMess.CurDevRow, eqc2, CmdSelType, false);
            }

            Eq.AllByPass = this._eqBypass;
        }

        /// <summary>
        /// Switches the graph and sliders between GEQ and PEQ editing. The frequency range labels
        /// in pnl_Fc show only in GEQ mode. The result is always true.
        /// </summary>
        public bool SetEqMode(bool isGeq)
        {
            if (isGeq)
            {
                Eq.EqType = EqualizerList.OprateType.GEQ;
            }
            else
            {
                Eq.EqType = EqualizerList.OprateType.PEQ;
            }
            pnl_Fc.Visible = isGeq;

            foreach (Control ctr in pnl_Eqc.Controls)
            {
                if (!(ctr is EqControl))
                {
                    continue;
                }
                EqControl eqc = ctr as EqControl;
                eqc.Peq = (!isGeq);
            }
            return true;
        }

        /// <summary>
        /// Called while a filter handle is dragged. Handle "H" is the high-pass and reads
        /// MainHLpList[0]; anything else is the low-pass and reads MainHLpList[1].
        /// </summary>
        private void Eq_HlpMoved(object sender, EventArgs e)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                dMess.HpfList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[0].Fc;
                // While dragging, a high-pass at 20 or below counts as bypassed. A low-pass counts
                // as bypassed only at exactly 22000.
                dMess.HpfList[_chn].Hlpf.Bypass = dMess.HpfList[_chn].Hlpf.Fc <= 20 ? (byte)1 : (byte)0;

                if (otherchn != "") dMess.HpfList[otherchn].Hlpf = (Hlpf)dMess.HpfList[_chn].Hlpf.Clone();
            }
            else
            {
                dMess.LpfList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[1].Fc;
                dMess.LpfList[_chn].Hlpf.Bypass = dMess.LpfList[_chn].Hlpf.Fc == 22000 ? (byte)1 : (byte)0;

                if (otherchn != "") dMess.LpfList[otherchn].Hlpf = (Hlpf)dMess.LpfList[_chn].Hlpf.Clone();
            }
            // Redraws both filters on this graph and asks Frm005 to refresh its frequency display
            // before the timed send is armed.
            RefreshHlp();
            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.RefreshFc();

            // Records which filter to send, because the tick handler cannot read the graph's
            // selection itself.
            tmHlp.HlpfType = Eq.SelectedHlpItem.HorL;
            tmHlp.Enabled = true;
        }

        private void Eq_HlpMouseUp(object sender, EventArgs e)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            string otherchn = AppCommon.FindOtherChannel(_chn);

            if (Eq.SelectedHlpItem.HorL == "H")
            {
                dMess.HpfList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[0].Fc;
                // On release, the high-pass counts as bypassed only when its frequency is exactly
                // 20.
                dMess.HpfList[_chn].Hlpf.Bypass = dMess.HpfList[_chn].Hlpf.Fc == 20 ? (byte)1 : (byte)0;

                // The filter is sent immediately on release, then cloned into the linked channel
                // and sent again.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.HpfList[_chn], CmdSelKeyChange, false);

                if (otherchn != "")
                {
                    dMess.HpfList[otherchn].Hlpf = (Hlpf)dMess.HpfList[_chn].Hlpf.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.HpfList[otherchn], CmdSelKeyChange, false);
                }
            }
            else
            {
                dMess.LpfList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[1].Fc;
                dMess.LpfList[_chn].Hlpf.Bypass = dMess.LpfList[_chn].Hlpf.Fc == 22000 ? (byte)1 : (byte)0;

                FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.LpfList[_chn], CmdSelKeyChange, false);

                if (otherchn != "")
                {
                    dMess.LpfList[otherchn].Hlpf = (Hlpf)dMess.LpfList[_chn].Hlpf.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.LpfList[otherchn], CmdSelKeyChange, false);
                }
            }
            RefreshHlp();
            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.RefreshFc();
        }

        private void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess dMess = CSysMess.CurDevRow["mess"] as DevMess;
            string otherchn = AppCommon.FindOtherChannel(_chn);

            // Any value other than "H" sends the low-pass filters.
            if (tmHlp.HlpfType == "H")
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.HpfList[_chn], CmdSelKeyChange, false);
                if (otherchn != "") FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.HpfList[otherchn], CmdSelKeyChange, false);
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.LpfList[_chn], CmdSelKeyChange, false);
                if (otherchn != "") FrameBuild.BuildFrame(CSysMess.CurDevRow, dMess.LpfList[otherchn], CmdSelKeyChange, false);
            }

            this.tmHlp.Enabled = false;
        }

        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint this window and all its child controls together in
        /// one double-buffered pass, which cuts flicker from the many transparent controls on the
        /// form.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_EX_COMPOSITED = 0x02000000;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_COMPOSITED;
                return cp;
            }
        }
    }
}
