/*
 * Edits the equaliser of one output channel of the current device through two views that mirror
 * each other: the curve control Eq and a row of EqControl sliders in pnl_Eqc. Every edit goes
 * through the same steps. The band or filter is written into the DevMess held in
 * CSysMess.CurDevRow, redrawn, copied onto the channels linked with the current one in
 * AppCommon.AmLink, and sent with FrameBuild.BuildFrame. Sending happens at once when the mouse is
 * released, or after the tm_Send / tmHlp timer elapses while dragging. InitilFrom must run before
 * RefreshForm, because RefreshHlp depends on the type table it fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using DevOpt;
using System.IO;
using System.Data;
using System.Timers;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WinCtls;
using System.Globalization;


namespace AppClient
{
    public partial class Frm002 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Current channel key in the form OutN. Several methods strip "Out" and parse the rest as
        /// a number, so other shapes would throw.
        /// </summary>
        string _chn = "Out0";
        string _chnName = "CH 1";
        /// <summary>
        /// True only when every band of the current channel is bypassed; it mirrors Eq.AllByPass.
        /// </summary>
        bool _eqBypass = true;

        /// <summary>
        /// Every filter type entry from the device definition, in stored order.
        /// </summary>
        List<string> hltpList = new List<string>();

        /// <summary>
        /// Suffixes of the filter types, grouped by the family prefix before the underscore.
        /// </summary>
        List<string> bwList = new List<string>();
        List<string> lwList = new List<string>();
        List<string> bsList = new List<string>();
        /// <summary>
        /// Hex codes, indexed by the device's filter type value. RefreshHlp parses them to get the
        /// curve's filter type.
        /// </summary>
        List<string> EqhltpList = new List<string>();

        /// <summary>
        /// Index of the band last touched by any handler. The send timer and the link copy use it.
        /// </summary>
        int _eqIndex = 0;

        /// <summary>
        /// Curve colour per channel, chosen by channel number, so only Out0 to Out10 have a colour.
        /// </summary>
        Color[] colorlist = new Color[] {
        Color.Green,
Color.FromArgb(103, 165, 216),
 Color.FromArgb(192, 0, 192),
    Color.Red,
    Color.FromArgb(156, 116, 132),
 Color.FromArgb(145, 230, 232),
Color.FromArgb(255, 192, 255),
Color.FromArgb(185, 244, 45),
Color.FromArgb(103, 165, 216),
Color.Gold,
Color.FromArgb(238, 106, 167)};
        /// <summary>
        /// Setting the channel redraws at once, so the new key must already exist in PeqList,
        /// HpfList and LpfList.
        /// </summary>
        public string Chn
        {
            get { return this._chn; }
            set
            {
                this._chn = value;
                RefreshForm();
            }
        }
        /// <summary>
        /// Wires both timers and loads an optional logo from the application folder as the curve
        /// background.
        /// </summary>
        public Frm002()
        {
            InitializeComponent();
            // Alpha 100 makes the black backdrop see-through, so the logo image shows behind the
            // curve.
            Eq.BackColor = Color.FromArgb(100, Color.Black);
            tm_Send.Elapsed += new ElapsedEventHandler(tm_Send_Elapsed);
            tmHlp.Elapsed += new ElapsedEventHandler(tmHlp_Elapsed);
            try
            {
                string filename = Application.StartupPath + "\\logo.png";
                if (!File.Exists(filename))
                {
                    Eq.BackgroundImage = null;
                }
                else
                {
                    // The image is copied into a new Bitmap and the original is disposed.
                    // Image.FromFile keeps the file locked until it is disposed. Any load error is
                    // swallowed and leaves the background as it was.
                    Image img = Image.FromFile(filename);
                    Bitmap newImg = new Bitmap(img);
                    img.Dispose();
                    Eq.BackgroundImage = newImg;
                }
            }
            catch { }
            // Keeps the band-range labels drawn on top of the slider panel, which fills the same
            // parent.
            pnl_Fc.BringToFront();
        }

        /// <summary>
        /// Rebuilds the filter type tables from the device definition row, then the sliders. Call
        /// it once a device is current and before RefreshForm.
        /// </summary>
        public void InitilFrom()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            _chn = "Out0";
            hltpList.Clear();
            bwList.Clear();
            lwList.Clear();
            bsList.Clear();
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            // Assumes the definition table holds at least one HPF Type row for outputs; indexing
            // [0] throws otherwise.
            DataRow[] hlptypes = dt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            // fixedval holds two parts split by '|'. The first is a comma list of Family_Suffix
            // names, the second a comma list of hex codes used by RefreshHlp. Line breaks are
            // removed so they do not end up inside the items.
            string des = hlptypes[0]["fixedval"].ToString().Replace("\n", "");
            string[] arrsTmp;

            arrsTmp = des.Split('|');
            string[] eqstr = arrsTmp[0].Split(',');
            hltpList = eqstr.ToList();
            EqhltpList = arrsTmp[1].Split(',').ToList();
            string[] arrs = eqstr;
            // Sorts each name by its prefix. For example, "Bessel_X" adds "X" to bsList. Names
            // with other prefixes are kept only in hltpList.
            foreach (var s in arrs)
            {
                string[] arrs1 = s.Split('_');
                if (arrs1[0].Equals("ButterWorth"))
                {
                    bwList.Add(arrs1[1]);
                }
                else if (arrs1[0].Equals("Bessel"))
                {
                    bsList.Add(arrs1[1]);
                }
                else if (arrs1[0].Equals("Linkwitz"))
                {
                    lwList.Add(arrs1[1]);
                }

            }

            InilitEqControl();


        }
        /// <summary>
        /// Builds one slider per band of the current channel, named eqc_0 up to eqc_(n-1). The
        /// handlers find a slider's band by parsing that name.
        /// </summary>
        void InilitEqControl()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // When the panel already holds as many controls as the channel has bands, the existing
            // sliders are kept as they are.
            if (mess.PeqList[_chn].Length == pnl_Eqc.Controls.Count) return;
            Control[] oldEqcs = new Control[pnl_Eqc.Controls.Count];
            pnl_Eqc.Controls.CopyTo(oldEqcs, 0);
            pnl_Eqc.Controls.Clear();
            foreach (Control c in oldEqcs) c.Dispose();
            Eq.PeqCount = mess.PeqList[_chn].Length;
            // Gap between sliders, chosen by band count: 15→35, 25→8, 31→0, 7→124, anything else
            // 85.
            int space = mess.PeqList[_chn].Length == 15 ? 35 : 85;
            if (mess.PeqList[_chn].Length == 25) space = 8;
            if (mess.PeqList[_chn].Length == 31) space = 0;
            if (mess.PeqList[_chn].Length == 7) space = 124;

            byte proId = Convert.ToByte(CSysMess.CurDevRow["proid"].ToString());
            int location = mess.PeqList[_chn].Length == 15 ? 12 : 12;
            if (mess.PeqList[_chn].Length == 25) location = 6;
            for (int i = 0; i < mess.PeqList[_chn].Length; i++)
            {

                EqControl eqc = new EqControl();
                eqc.Name = "eqc_" + i;

                eqc.Activity = i == 0;
                eqc.DefaultValue = 0;
                eqc.Fc = 22000;
                eqc.IndexText = (i + 1).ToString();
                eqc.LeftRightKeyIncrement = (float)0.2;
                eqc.Size = new System.Drawing.Size(32, 226);

                // Each slider sits at location + (space + 31)·i, because the width is 32. With 15
                // bands: 12 + 66·i, so band 15 is at 936. With 31 bands: 12 + 31·i, ending at 942.
                // With 25 bands: 6 + 39·i, ending at 942. With 7 bands: 12 + 155·i, ending at 942.
                eqc.Location = new System.Drawing.Point(location + (space + eqc.Width - 1) * i, 3);
                // With 9 bands the last slider is placed at -2 + 117·8 = 934 instead of 12 + 116·8
                // = 940.
                if (mess.PeqList[_chn].Length == 9 && i == 8) eqc.Location = new System.Drawing.Point(-2+(space + eqc.Width) * i, 3);
                eqc.MaxValue = 15;
                eqc.MinValue = -15;
                eqc.MouseWheelIncrement = (float)0.2;
                eqc.Peq = true;
                eqc.TextFont = new System.Drawing.Font("Verdana", (float)8.25, FontStyle.Bold);
                eqc.UpDownKeyIncrement = (float)0.1;

                // Only for product id 24 is the Q range set here. Other products keep the slider's
                // own defaults.
                if (proId == 24)
                {
                    eqc.MaxQ = 50;
                    eqc.MinQ = (float)0.3;
                }

                eqc.ValueType = EqControl.ChangeType.Gain;

                // Each handler parses the band index back out of the control name set above.
                eqc.GotFocus += new EventHandler(eqc_GotFocus);
                eqc.ValueChanged += new EventHandler(eqc_ValueChanged);
                eqc.MouseDown += new MouseEventHandler(eqc_MouseDown);
                eqc.BarMouseUp += new MouseEventHandler(eqc_BarMouseUp);
                eqc.BypassButtonClick += new EventHandler(eqc_BypassButtonClick);
                pnl_Eqc.Controls.Add(eqc);
            }
        }

        /// <summary>
        /// Redraws both the band curve and the high/low-pass filters from the model.
        /// </summary>
        public void RefreshForm()
        {
            RefreshEq();
            RefreshHlp();
        }

        /// <summary>
        /// Copies every band from the model into its slider and the curve. It rebuilds the sliders
        /// first if the band count changed.
        /// </summary>
        void RefreshEq()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            Eq.PeqCount = mess.PeqList[_chn].Length;
            

            if (!(pnl_Eqc.Controls.Count == Eq.PeqCount)) InilitEqControl();
            // Starts true and is cleared by any active band. So the all-bypass flag is set only
            // when every band has Bypass set, or when there are no bands.
            _eqBypass = true;
            for (int i = 0; i < mess.PeqList[_chn].Length; i++)
            {
                EqControl eqc = pnl_Eqc.Controls["eqc_" + i] as EqControl;
                if (eqc == null) continue;
                eqc.Gain = mess.PeqList[_chn][i].Peq.Gain;
                eqc.Fc = mess.PeqList[_chn][i].Peq.Fc;
                eqc.Q = mess.PeqList[_chn][i].Peq.Q;
                eqc.Bypass = mess.PeqList[_chn][i].Peq.Bypass;
                if (mess.PeqList[_chn][i].Peq.Bypass == 0) _eqBypass = false;

                Eq.SetEq(i, mess.PeqList[_chn][i].Peq.Type, (UInt32)mess.PeqList[_chn][i].Peq.Fc, mess.PeqList[_chn][i].Peq.Gain,
                    mess.PeqList[_chn][i].Peq.Q, mess.PeqList[_chn][i].Peq.Bypass);
            }
            Eq.AllByPass = _eqBypass;


            // For example, "Out3" gives index 4, the label "CH 4" and colorlist[3], which is red.
            int index = int.Parse(_chn.Replace("Out", ""))+1;
            _chnName = "CH " + index;
            Eq.Text = _chnName;
            Eq.MainCurveColor = colorlist[index - 1];

        }

        /// <summary>
        /// The device stores the filter type as an index into EqhltpList, and that entry is parsed
        /// as hex. For example, an entry "1A" becomes 26. The type index must be below the list's
        /// length.
        /// </summary>
        public void RefreshHlp()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            byte hType = Convert.ToByte(EqhltpList[(int)mess.HpfList[_chn].Hlpf.Type], 16);
            byte lType = Convert.ToByte(EqhltpList[(int)mess.LpfList[_chn].Hlpf.Type], 16);
            Eq.SetHlp("H", (float)mess.HpfList[_chn].Hlpf.Fc, hType, mess.HpfList[_chn].Hlpf.Bypass);
            Eq.SetHlp("L", (float)mess.LpfList[_chn].Hlpf.Fc, lType, mess.LpfList[_chn].Hlpf.Bypass);
        }


        /// <summary>
        /// Slider change while editing. It updates the model and the curve and copies to linked
        /// channels, but only arms tm_Send. The device receives the band when the timer elapses,
        /// not on every step.
        /// </summary>
        void eqc_ValueChanged(object sender, EventArgs e)
        {
            

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            EqControl eqc = sender as EqControl;
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            _eqIndex = index;
            mess.PeqList[_chn][_eqIndex].Peq.Gain = eqc.Gain;
            mess.PeqList[_chn][_eqIndex].Peq.Bypass = eqc.Bypass;
            mess.PeqList[_chn][_eqIndex].Peq.Fc = eqc.Fc;
            mess.PeqList[_chn][_eqIndex].Peq.Q = eqc.Q;

            Eq.SetEq(_eqIndex, mess.PeqList[_chn][_eqIndex].Peq.Type, (UInt32)mess.PeqList[_chn][_eqIndex].Peq.Fc, mess.PeqList[_chn][_eqIndex].Peq.Gain,
                   mess.PeqList[_chn][_eqIndex].Peq.Q, mess.PeqList[_chn][_eqIndex].Peq.Bypass);

            // Each AmLink entry is a comma list of channel keys. Only the first entry whose text
            // contains the current key is used; the break stops after it.
            foreach (string link in AppCommon.AmLink)
            {
                if (!link.Contains(_chn)) continue;
                string[] arrs = link.Split(',');
                foreach (var s in arrs)
                {
                    if (s == _chn) continue;
                    // A linked channel with fewer bands skips this band instead of throwing.
                    if (mess.PeqList[s].Length > _eqIndex)
                    {
                        mess.PeqList[s][_eqIndex].Peq = (Peq)mess.PeqList[_chn][_eqIndex].Peq.Clone();
                    }
                }
                break;
            }
            // The timer carries the band index, because _eqIndex may change before it elapses.
            tm_Send.EqIndex = _eqIndex;
            tm_Send.Enabled = true;

        }

        /// <summary>
        /// Because the designer sets SynchronizingObject to the form, this runs on the UI thread.
        /// It sends whatever the model holds for the stored band when it elapses.
        /// </summary>
        void tm_Send_Elapsed(object sender, ElapsedEventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The linked copies are redone here before sending, so they match the current
            // channel's latest values even if they changed after the edit.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[_chn][tm_Send.EqIndex], 0x06, false);

            foreach (string link in AppCommon.AmLink)
            {
                if (!link.Contains(_chn)) continue;
                string[] arrs = link.Split(',');
                foreach (var s in arrs)
                {
                    if (s == _chn) continue;
                    if (mess.PeqList[s].Length > tm_Send.EqIndex)
                    {
                        mess.PeqList[s][tm_Send.EqIndex].Peq = (Peq)mess.PeqList[_chn][tm_Send.EqIndex].Peq.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[s][tm_Send.EqIndex], 0x06, false);
                    }

                }
                break;
            }
            // The timer is one-shot: the next edit enables it again.
            tm_Send.Enabled = false;
        }
        /// <summary>
        /// End of a slider drag. It sends the final band values at once.
        /// </summary>
        void eqc_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Stopping the pending timer first avoids a second, delayed send of the same band.
            tm_Send.Enabled = false;
            EqControl eqc = sender as EqControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            _eqIndex = index;
            mess.PeqList[_chn][_eqIndex].Peq.Gain = eqc.Gain;
            mess.PeqList[_chn][_eqIndex].Peq.Bypass = eqc.Bypass;
            mess.PeqList[_chn][_eqIndex].Peq.Fc = eqc.Fc;
            mess.PeqList[_chn][_eqIndex].Peq.Q = eqc.Q;

            Eq.SetEq(_eqIndex, mess.PeqList[_chn][_eqIndex].Peq.Type, (UInt32)mess.PeqList[_chn][_eqIndex].Peq.Fc, mess.PeqList[_chn][_eqIndex].Peq.Gain,
                mess.PeqList[_chn][_eqIndex].Peq.Q, mess.PeqList[_chn][_eqIndex].Peq.Bypass);

            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[_chn][_eqIndex], 0x06, false);
            foreach (string link in AppCommon.AmLink)
            {
                if (!link.Contains(_chn)) continue;
                string[] arrs = link.Split(',');
                foreach (var s in arrs)
                {
                    if (s == _chn) continue;
                    if (mess.PeqList[s].Length > _eqIndex)
                    {
                        mess.PeqList[s][_eqIndex].Peq = (Peq)mess.PeqList[_chn][_eqIndex].Peq.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[s][_eqIndex], 0x06, false);
                    }

                }
                break;
            }

            

        }
        /// <summary>
        /// Selects the pressed band on the curve and highlights only its slider. No value is
        /// changed or sent.
        /// </summary>
        void eqc_MouseDown(object sender, MouseEventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            EqControl eqc = sender as EqControl;
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            _eqIndex = index;
            Eq.CurrEqIndex = _eqIndex;
            Eq.SelectType = EqualizerList.Select.Eq;

            foreach (Control c in pnl_Eqc.Controls)
            {
                if (!(c is EqControl)) continue;
                EqControl e1 = c as EqControl;
                e1.Activity = e1.Name == eqc.Name;
            }
        }

        /// <summary>
        /// Bypass toggle on a slider. It sends the band at once, then works out the channel-wide
        /// bypass state again.
        /// </summary>
        void eqc_BypassButtonClick(object sender, EventArgs e)
        {
            EqControl eqc = sender as EqControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            _eqIndex = index;
            mess.PeqList[_chn][index].Peq.Gain = eqc.Gain;
            mess.PeqList[_chn][index].Peq.Bypass = eqc.Bypass;
            mess.PeqList[_chn][index].Peq.Fc = eqc.Fc;
            mess.PeqList[_chn][index].Peq.Q = eqc.Q;

            Eq.SetEq(_eqIndex, mess.PeqList[_chn][_eqIndex].Peq.Type, (UInt32)mess.PeqList[_chn][_eqIndex].Peq.Fc, mess.PeqList[_chn][_eqIndex].Peq.Gain,
                mess.PeqList[_chn][_eqIndex].Peq.Q, mess.PeqList[_chn][_eqIndex].Peq.Bypass);

            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[_chn][index], 0x06, false);

            foreach (string link in AppCommon.AmLink)
            {
                if (!link.Contains(_chn)) continue;
                string[] arrs = link.Split(',');
                foreach (var s in arrs)
                {
                    if (s == _chn) continue;
                    if (mess.PeqList[s].Length > _eqIndex)
                    {
                        mess.PeqList[s][_eqIndex].Peq = (Peq)mess.PeqList[_chn][_eqIndex].Peq.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[s][_eqIndex], 0x06, false);
                    }

                }
                break;
            }


            // Any band still active clears the all-bypass state. For example, 14 of 15 bypassed
            // gives false.
            bool b = true;
            for (int i = 0; i < mess.PeqList[_chn].Length; i++)
            {
                if (mess.PeqList[_chn][i].Peq.Bypass == 0)
                {
                    b = false;
                    break;
                }
            }
            _eqBypass = b;
            Eq.AllByPass = b;

            // Requires Frm005 to be registered in AppCommon.OpenForm; a missing entry makes the
            // cast null and the call throw.
            Frm005 frm = AppCommon.OpenForm["Frm005"]  as Frm005;
            frm.SetBypass();
        }


        /// <summary>
        /// Keyboard focus moves the selection the same way a click does.
        /// </summary>
        void eqc_GotFocus(object sender, EventArgs e)
        {
            EqControl eqc = sender as EqControl;
            foreach (Control c in pnl_Eqc.Controls)
            {
                if (!(c is EqControl)) continue;
                EqControl e1 = c as EqControl;
                e1.Activity = e1.Name == eqc.Name;
            }
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            _eqIndex = index;
            Eq.CurrEqIndex = _eqIndex;
        }

        /// <summary>
        /// A band point dragged on the curve. The curve's MainPeqList is the source here, including
        /// the filter Type, which the sliders cannot change.
        /// </summary>
        private void Eq_PeqMoved(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            _eqIndex = Eq.CurrEqIndex;
            mess.PeqList[_chn][_eqIndex].Peq.Bypass = Eq.MainPeqList[_eqIndex].Bypass;
            mess.PeqList[_chn][_eqIndex].Peq.Fc = Eq.MainPeqList[_eqIndex].Fc;
            mess.PeqList[_chn][_eqIndex].Peq.Gain = Eq.MainPeqList[_eqIndex].Gain;
            mess.PeqList[_chn][_eqIndex].Peq.Q = Eq.MainPeqList[_eqIndex].Q;
            mess.PeqList[_chn][_eqIndex].Peq.Type = Eq.MainPeqList[_eqIndex].Type;

            // Only Fc, Gain and Q are pushed back to the slider, not its Bypass.
            EqControl eqc = pnl_Eqc.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            eqc.Fc = mess.PeqList[_chn][Eq.CurrEqIndex].Peq.Fc;
            eqc.Gain = mess.PeqList[_chn][Eq.CurrEqIndex].Peq.Gain;
            eqc.Q = mess.PeqList[_chn][Eq.CurrEqIndex].Peq.Q;

            foreach (string link in AppCommon.AmLink)
            {
                if (!link.Contains(_chn)) continue;
                string[] arrs = link.Split(',');
                foreach (var s in arrs)
                {
                    if (s == _chn) continue;
                    if (mess.PeqList[s].Length > Eq.CurrEqIndex)
                    {
                        mess.PeqList[s][Eq.CurrEqIndex].Peq = (Peq)mess.PeqList[_chn][Eq.CurrEqIndex].Peq.Clone();
                    }

                }
                break;
            }

            // As with the sliders, dragging only arms tm_Send; Eq_EqMouseUp sends the final
            // values.
            tm_Send.EqIndex = _eqIndex;
            tm_Send.Enabled = true;
            

        }

        /// <summary>
        /// A band clicked on the curve gives focus to the matching slider, then calls SetGainFouse
        /// on it.
        /// </summary>
        private void Eq_EqPressed(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            int index = Eq.CurrEqIndex;
            _eqIndex = index;
            EqControl eqc = pnl_Eqc.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            // Casts every child without a type check, so pnl_Eqc must hold only EqControl
            // instances.
            foreach (Control c in pnl_Eqc.Controls)
            {
                EqControl e1 = c as EqControl;
                e1.Activity = e1.Name == eqc.Name;
                if (e1.Activity) e1.Focus();
            }
            eqc.SetGainFouse();
        }

        /// <summary>
        /// End of a curve drag. It writes the band from the curve into the model and sends it and
        /// its linked copies at once.
        /// </summary>
        private void Eq_EqMouseUp(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            int index = Eq.CurrEqIndex;
            _eqIndex = index;
            mess.PeqList[_chn][index].Peq.Bypass = Eq.MainPeqList[index].Bypass;
            mess.PeqList[_chn][index].Peq.Fc = Eq.MainPeqList[index].Fc;
            mess.PeqList[_chn][index].Peq.Gain = Eq.MainPeqList[index].Gain;
            mess.PeqList[_chn][index].Peq.Q = Eq.MainPeqList[index].Q;
            mess.PeqList[_chn][index].Peq.Type = Eq.MainPeqList[index].Type;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[_chn][index], 0x06, false);
            foreach (string link in AppCommon.AmLink)
            {
                if (!link.Contains(_chn)) continue;
                string[] arrs = link.Split(',');
                foreach (var s in arrs)
                {
                    if (s == _chn) continue;
                    if (mess.PeqList[s].Length > _eqIndex)
                    {
                        mess.PeqList[s][_eqIndex].Peq = (Peq)mess.PeqList[_chn][_eqIndex].Peq.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PeqList[s][_eqIndex], 0x06, false);
                    }

                }
                break;
            }
        }

        /// <summary>
        /// Restores every band of the current channel to the defaults in the device definition. It
        /// redraws the curve and sliders, copies to linked channels, and sends one reset frame per
        /// channel instead of per-band frames.
        /// </summary>
        public void ResetEq()
        {
            CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] dr = dt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            string baseDefFc = dr[0]["defvalue"].ToString();
            string[] defFc = baseDefFc.Split(',');
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            string param = "module='PEQ' and chntype='Out'";
            dr = dt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            baseDefFc = dr[0]["defvalue"].ToString();
            defFc = baseDefFc.Split(',');
            byte proId = Convert.ToByte(CSysMess.CurDevRow["proid"].ToString());
            // Fixed frequencies used for product id 160: fifteen values for Out2/Out3 and nine for
            // Out4/Out5. Those channels must not have more bands than their table.
            UInt32[] arrfc = new UInt32[] { 25,40,63,100,160,
250,400,630,1000,1600,2500,4000,6300,10000,16000,
};
            UInt32[] arrfcsub = new UInt32[] { 25, 40, 63, 100, 160,
250,400,630,1000};

            for (int i = 0; i < mess.PeqList[_chn].Length; i++)
            {
                DataRow[] dr1 = dt.Select(param + " and parmname='Bypass'");
                mess.PeqList[_chn][i].Peq.Bypass = Convert.ToByte(dr1[0]["defvalue"].ToString());
                // The default Fc text is a comma list with one value per band, so it needs at
                // least as many entries as the channel has bands.
                mess.PeqList[_chn][i].Peq.Fc = Convert.ToUInt32(defFc[i]);
                if (proId == 160)
                {
                    if (_chn == "Out2" || Chn == "Out3")
                    {
                        mess.PeqList[_chn][i].Peq.Fc = arrfc[i];
                    }
                    if (_chn == "Out4" || Chn == "Out5")
                    {
                        mess.PeqList[_chn][i].Peq.Fc = arrfcsub[i];
                    }
                }
                dr1 = dt.Select(param + " and parmname='Gain'");
                // Parsed with the invariant culture so a decimal point is read the same on any
                // system locale.
                mess.PeqList[_chn][i].Peq.Gain = (float)Convert.ToDecimal(dr1[0]["defvalue"].ToString(), ci);
                dr1 = dt.Select(param + " and parmname='Q'");
                mess.PeqList[_chn][i].Peq.Q = (float)Convert.ToDecimal(dr1[0]["defvalue"].ToString(), ci);
                dr1 = dt.Select(param + " and parmname='Type'");
                mess.PeqList[_chn][i].Peq.Type = Convert.ToByte(dr1[0]["defvalue"].ToString());

                Eq.SetEq(i, mess.PeqList[_chn][i].Peq.Type, (UInt32)mess.PeqList[_chn][i].Peq.Fc, mess.PeqList[_chn][i].Peq.Gain,
                    mess.PeqList[_chn][i].Peq.Q, mess.PeqList[_chn][i].Peq.Bypass);

                foreach (string link in AppCommon.AmLink)
                {
                    if (!link.Contains(_chn)) continue;
                    string[] arrs = link.Split(',');
                    foreach (var s in arrs)
                    {
                        if (s == _chn) continue;
                        if (mess.PeqList[s].Length > i)
                        {
                            // Linked channels get the reset values in the model here. The device
                            // side is handled by the reset frames below.
                            mess.PeqList[s][i].Peq = (Peq)mess.PeqList[_chn][i].Peq.Clone();
                        }

                    }
                    break;
                }



                EqControl eqc = pnl_Eqc.Controls["eqc_" + i] as EqControl;
                if (eqc == null) continue;
                eqc.Gain = mess.PeqList[_chn][i].Peq.Gain;
                eqc.Fc = mess.PeqList[_chn][i].Peq.Fc;
                eqc.Q = mess.PeqList[_chn][i].Peq.Q;
                eqc.Bypass = mess.PeqList[_chn][i].Peq.Bypass;
            }
            // One frame per channel, with the channel number taken from the key, for example 2 for
            // "Out2".
            ProEqRest eqrest = new ProEqRest();
            eqrest.Channel = byte.Parse(_chn.Replace("Out", ""));
            FrameBuild.BuildFrame(CSysMess.CurDevRow, eqrest, 0x10, false);
            foreach (string link in AppCommon.AmLink)
            {
                if (!link.Contains(_chn)) continue;
                string[] arrs = link.Split(',');
                foreach (var s in arrs)
                {
                    if (s == _chn) continue;
                    eqrest.Channel = byte.Parse(s.Replace("Out", ""));
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, eqrest, 0x10, false);
                }
                break;
            }

            // The all-bypass state is cleared whatever the default Bypass value was.
            _eqBypass = false;
            Eq.AllByPass = _eqBypass;

            Frm005 frm = AppCommon.OpenForm["Frm005"]  as Frm005;
            frm.SetBypass();
        }

        /// <summary>
        /// Sets Bypass on every band of the current channel to the given state. It copies the bands
        /// to linked channels and sends one bypass frame per channel.
        /// </summary>
        public void BypassEq(bool bypass)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            _eqBypass = bypass;
            for (int i = 0; i < mess.PeqList[_chn].Length; i++)
            {
                mess.PeqList[_chn][i].Peq.Bypass = _eqBypass ? (byte)1 : (byte)0;
                Eq.SetEq(i, mess.PeqList[_chn][i].Peq.Type, (UInt32)mess.PeqList[_chn][i].Peq.Fc, mess.PeqList[_chn][i].Peq.Gain,
                    mess.PeqList[_chn][i].Peq.Q, mess.PeqList[_chn][i].Peq.Bypass);
                foreach (string link in AppCommon.AmLink)
                {
                    if (!link.Contains(_chn)) continue;
                    string[] arrs = link.Split(',');
                    foreach (var s in arrs)
                    {
                        if (s == _chn) continue;
                        if (mess.PeqList[s].Length > i)
                        {
                            mess.PeqList[s][i].Peq = (Peq)mess.PeqList[_chn][i].Peq.Clone();
                        }

                    }
                    break;
                }

                EqControl eqc = pnl_Eqc.Controls["eqc_" + i] as EqControl;
                if (eqc == null) continue;
                eqc.Bypass = mess.PeqList[_chn][i].Peq.Bypass;
            }
            ProEqBp eqbp = new ProEqBp();
            eqbp.Channel = byte.Parse(_chn.Replace("Out", ""));
            // Convert.ToByte on a bool gives 1 for true and 0 for false, matching the per-band
            // flag set above.
            eqbp.Bypass = Convert.ToByte(_eqBypass);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, eqbp, 0x11, false);
            foreach (string link in AppCommon.AmLink)
            {
                if (!link.Contains(_chn)) continue;
                string[] arrs = link.Split(',');
                foreach (var s in arrs)
                {
                    if (s == _chn) continue;
                    eqbp.Channel = byte.Parse(s.Replace("Out", ""));
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, eqbp, 0x11, false);
                }
                break;
            }
            
            Eq.AllByPass = _eqBypass;
        }

        /// <summary>
        /// Switches the curve between parametric and one-third-octave mode and tells every slider
        /// whether it is in parametric mode. It always returns true.
        /// </summary>
        public bool SetEqMode(bool isGeq)
        {

            if (isGeq)
            {
                // Graphic mode first resets the bands, so they are back on the default frequencies
                // before the mode changes.
                ResetEq();
                Eq.EqType = EqualizerList.OprateType.one_third;
            }
            else
            {
                Eq.EqType = EqualizerList.OprateType.PEQ;
            }
            foreach (Control c in pnl_Eqc.Controls)
            {
                if (!(c is EqControl)) continue;
                EqControl e1 = c as EqControl;
                e1.Peq = !isGeq;
            }
            return true;

        }

        #region BPF
        /// <summary>
        /// A high- or low-pass handle dragged on the curve. It updates the model, redraws the
        /// filters, refreshes Frm005, and arms tmHlp so the device receives the filter when the
        /// timer elapses.
        /// </summary>
        private void Eq_HlpMoved(object sender, EventArgs e)
        {
            
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // MainHLpList holds the high-pass handle at index 0 and the low-pass handle at index
            // 1.
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                mess.HpfList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[0].Fc;
                // While dragging, the high-pass is marked bypassed at 20 or below.
                mess.HpfList[_chn].Hlpf.Bypass = mess.HpfList[_chn].Hlpf.Fc <= 20 ? (byte)1 : (byte)0;
                foreach (string link in AppCommon.AmLink)
                {
                    if (!link.Contains(_chn)) continue;
                    string[] arrs = link.Split(',');
                    foreach (var s in arrs)
                    {
                        if (s == _chn) continue;
                        // There is one filter per channel, so linked channels take a copy without
                        // a length check.
                        mess.HpfList[s].Hlpf = (Hlpf)mess.HpfList[_chn].Hlpf.Clone();
                    }
                    break;
                }
            }
            else
            {
                mess.LpfList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[1].Fc;
                // The low-pass counts as bypassed only when it sits exactly at 22000.
                mess.LpfList[_chn].Hlpf.Bypass = mess.LpfList[_chn].Hlpf.Fc == 22000 ? (byte)1 : (byte)0;
                foreach (string link in AppCommon.AmLink)
                {
                    if (!link.Contains(_chn)) continue;
                    string[] arrs = link.Split(',');
                    foreach (var s in arrs)
                    {
                        if (s == _chn) continue;
                        mess.LpfList[s].Hlpf = (Hlpf)mess.LpfList[_chn].Hlpf.Clone();
                    }
                    break;
                }
            }

            RefreshHlp();

            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.RefreshFc();

            // Records which filter to send, because the timer handler has no other way to know.
            tmHlp.HlpfType = Eq.SelectedHlpItem.HorL;
            tmHlp.Enabled = true;
        }

        /// <summary>
        /// End of a filter drag. It writes the filter into the model and sends it and its linked
        /// copies at once.
        /// </summary>
        private void Eq_HlpMouseUp(object sender, EventArgs e)
        {

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                mess.HpfList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[0].Fc;
                // On release, the high-pass is bypassed only when its frequency is exactly 20.
                mess.HpfList[_chn].Hlpf.Bypass = mess.HpfList[_chn].Hlpf.Fc == 20 ? (byte)1 : (byte)0;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_chn], 0x13, false);
                foreach (string link in AppCommon.AmLink)
                {
                    if (!link.Contains(_chn)) continue;
                    string[] arrs = link.Split(',');
                    foreach (var s in arrs)
                    {
                        if (s == _chn) continue;
                        mess.HpfList[s].Hlpf = (Hlpf)mess.HpfList[_chn].Hlpf.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[s], 0x13, false);
                    }
                    break;
                }
            }
            else
            {
                mess.LpfList[_chn].Hlpf.Fc = (uint)Eq.MainHLpList[1].Fc;
                mess.LpfList[_chn].Hlpf.Bypass = mess.LpfList[_chn].Hlpf.Fc == 22000 ? (byte)1 : (byte)0;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_chn], 0x13, false);
                foreach (string link in AppCommon.AmLink)
                {
                    if (!link.Contains(_chn)) continue;
                    string[] arrs = link.Split(',');
                    foreach (var s in arrs)
                    {
                        if (s == _chn) continue;
                        mess.LpfList[s].Hlpf = (Hlpf)mess.LpfList[_chn].Hlpf.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[s], 0x13, false);
                    }
                    break;
                }
            }

            RefreshHlp();

            Frm005 frm = AppCommon.OpenForm["Frm005"] as Frm005;
            frm.RefreshFc();
        }
        /// <summary>
        /// Sends the filter named by tmHlp.HlpfType and its linked copies, then disables itself.
        /// </summary>
        void tmHlp_Elapsed(object sender, ElapsedEventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Any value other than "H", including the designer's initial "0", is treated as the
            // low-pass.
            if (tmHlp.HlpfType == "H")
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[_chn], 0x13, false);
                foreach (string link in AppCommon.AmLink)
                {
                    if (!link.Contains(_chn)) continue;
                    string[] arrs = link.Split(',');
                    foreach (var s in arrs)
                    {
                        if (s == _chn) continue;
                        mess.HpfList[s].Hlpf = (Hlpf)mess.HpfList[_chn].Hlpf.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[s], 0x13, false);
                    }
                    break;
                }
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[_chn], 0x13, false);
                foreach (string link in AppCommon.AmLink)
                {
                    if (!link.Contains(_chn)) continue;
                    string[] arrs = link.Split(',');
                    foreach (var s in arrs)
                    {
                        if (s == _chn) continue;
                        mess.LpfList[s].Hlpf = (Hlpf)mess.LpfList[_chn].Hlpf.Clone();
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[s], 0x13, false);
                    }
                    break;
                }
            }

            tmHlp.Enabled = false;
        }
        #endregion
        #region ILangForm 成员

        /// <summary>
        /// Applies the current language to the form's texts through AppCommon.SetText.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }

        #endregion


        protected override CreateParams CreateParams
        {
            get
            {
                // The extended style makes Windows paint the whole window, child controls
                // included, through one off-screen buffer, which keeps the curve and sliders from
                // flickering while they redraw.
                CreateParams cp = base.CreateParams;
                //OR上WS_EX_COMPOSITED显示  
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        
    }
}
