using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    public partial class Frm002 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Setting the channel always redraws the bands and filters from the model, even when the
        /// value is unchanged.
        /// </summary>
        public string Chn
        {
            get { return _chn; }
            set
            {
                _chn = value;
                RefreshForm();
            }
        }
        /// <summary>
        /// Channel keys have the form "OutN" with N zero-based. The code everywhere strips "Out" to
        /// get the device index, the colour index and the button name, so keys must keep this
        /// shape.
        /// </summary>
        string _chn = "Out0";
        string _chnName = "CH 1";
        bool _eqBypass = true;
        List<string> hltpList = new List<string>();
        List<string> bwList = new List<string>();
        List<string> lwList = new List<string>();
        List<string> bsList = new List<string>();
        List<string> EqhltpList = new List<string>();
        List<string> _filterList = new List<string>();
        int _eqIndex = 0;
        /// <summary>
        /// Indexed by zero-based channel number, so only channels 0 to 15 have a colour.
        /// </summary>
        Color[] colorlist = new Color[]{Color.Green, Color.FromArgb(103,165,216), 
           Color.FromArgb(192,0,192), Color.Red, Color.FromArgb(156,116,132), Color.FromArgb(145,230,232),
                Color.FromArgb(255,192,255),Color.FromArgb(185,244,45),Color.FromArgb(103,165,216), Color.Gold,
                 Color.FromArgb(238,106,167),Color.FromArgb(171,114,30),Color.FromArgb(100,50,50),Color.FromArgb(150,100,10),
                  Color.FromArgb(200,20,150),Color.FromArgb(40,80,200)};
        public Frm002()
        {
            InitializeComponent();
            // The designer sets SynchronizingObject to this form on both timers, so their Elapsed
            // handlers run on the UI thread and may touch controls and the Eq view directly.
            tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
            tmHlp.Elapsed +=new System.Timers.ElapsedEventHandler(tmHlp_Elapsed); 
            try
            {
                // Copying into a new Bitmap and disposing the loaded image releases the lock
                // Image.FromFile keeps on logo.png. A missing or unreadable file leaves the
                // default background.
                string path = System.Windows.Forms.Application.StartupPath + @"\logo.png";
                if (!System.IO.File.Exists(path)) return;
                Image img = Image.FromFile(path);
                Bitmap map = new Bitmap(img);
                img.Dispose();
                Eq.BackgroundImage = map;
            }
            catch { }
        }
        
        /// <summary>
        /// Resets to Out0 and loads the filter tables from the device row's typelist. That string
        /// holds two comma lists separated by '|': filter tokens before it and hex bytes after it.
        /// Without a '|', reading tarr[1] throws.
        /// </summary>
        public void InitilFrom()
        {
            _filterList.Clear();
            Eq.ColorList.Clear();
            Eq.PeqList.Clear();
            Eq.HLpList.Clear();
            _chn = "Out0";
            hltpList.Clear();
            bwList.Clear();
            lwList.Clear();
            bsList.Clear();
            // Single quotes are doubled so the ProId cannot break the DataTable filter expression.
            DataRow[] drs = AppCommon.DeviceDt.Select("proid='" + System.Convert.ToString(DevOpt.CSysMess.Dm.DevInfo.ProId).Replace("'", "''") + "'");
            // When the device has no row, the lists stay empty and the band strips and colours are
            // left as they were.
            if (drs.Length == 0) return;
            string typelist = drs[0]["typelist"].ToString().Replace("\n", "");
            string[] tarr = typelist.Split('|');
            string[] arr = tarr[0].Split(',');
            hltpList = arr.ToList<string>();
            EqhltpList = tarr[1].Split(',').ToList<string>();
            // Tokens have the form "Family_Slope". Only the three families below are sorted into
            // the per-family lists; any other token stays only in hltpList.
            foreach (string s in arr)
            {
                string[] ss = s.Split('_');
                if (ss[0].Equals("ButterWorth"))
                {
                    bwList.Add(ss[1]);
                }
                else if (ss[0].Equals("Bessel"))
                {
                    bsList.Add(ss[1]);
                }
                else if (ss[0].Equals("Linkwitz"))
                {
                    lwList.Add(ss[1]);
                }
            }
            // Both builders read _chn, which was just reset to Out0, so the strips match channel
            // 0's band count.
            InilitEqControl();
            InilitEqSelect();
            int num = int.Parse(_chn.Replace("Out", ""));
            // One colour entry is registered per channel in HpList, and the main curve takes the
            // current channel's colour.
            for (int i = 0; i < DevOpt.CSysMess.Dm.HpList.Keys.Count; i++)
            {
                if (num == i)
                {
                    Eq.MainCurveColor = colorlist[i];
                }
                Eq.ColorList.Add(i, colorlist[i]);
            }
        }

        /// <summary>
        /// Rebuilds the band strips only when the band count changed. Example with panel width 1028
        /// and 10 bands: avg = (1028 - 320) / 10 = 70 and lf = (708 % 10) / 2 = 4. Strip i then
        /// sits at x = 4 + 35 + 102 * i, so the first is at 39 and the last ends at 989, leaving
        /// about 39 px on each side.
        /// </summary>
        void InilitEqControl()
        {
            if (DevOpt.CSysMess.Dm.EqList[_chn].Keys.Count == pnl_Eqc.Controls.Count) return;
            pnl_Eqc.Controls.Clear();
            Eq.PeqCount = DevOpt.CSysMess.Dm.EqList[_chn].Keys.Count;
            int avg = (pnl_Eqc.Width - Eq.PeqCount * 32) / Eq.PeqCount;   //平均分
            int lf = ((pnl_Eqc.Width - Eq.PeqCount * 32) % Eq.PeqCount) / 2;  //余数分
            for (int i = 0; i < DevOpt.CSysMess.Dm.EqList[_chn].Keys.Count; i++)
            {
                EqControl item = new EqControl();
                // The "eqc_N" name is the only link from a strip back to its band index; every
                // handler parses N out of it and looks strips up by it.
                item.Name = "eqc_" + i;
                item.Activity = (i == 0) ? true : false;
                item.DefaultValue = 0;
                item.Fc = 20000U;
                item.IndexText = (i + 1).ToString();
                item.LeftRightKeyIncrement = 0.2F;
                // Size must be set before Location, because the position formula reads item.Width.
                item.Size = new System.Drawing.Size(32, 162);
                item.Location = new System.Drawing.Point(lf + avg / 2 + (avg + item.Width) * i, 5);
                item.MaxValue = 15F;
                item.MinValue = -15F;
                item.MouseWheelIncrement = 0.2F;
                item.Peq = true;
                item.TextFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                item.UpDownKeyIncrement = 0.1F;
                item.ValueType = EqControl.ChangeType.Gain;
                item.GotFocus += new EventHandler(eqc_GotFocus);
                item.ValueChanged += new EventHandler(eqc_ValueChanged);
                item.MouseDown += new MouseEventHandler(eqc_MouseDown);
                item.BarMouseUp += new MouseEventHandler(eqc_BarMouseUp);
                item.BypassButtonClick += new EventHandler(eqc_BypassButtonClick);
                pnl_Eqc.Controls.Add(item);
            }
        }

        /// <summary>
        /// Channel buttons are spaced to span the curve's table height. They are 13 px tall for
        /// fewer than 16 channels and 11 px otherwise, and c is the gap between them. For example,
        /// with a table height of 200 and 8 channels the gap is (200 - 104) / 7 = 13.
        /// </summary>
        void InilitEqSelect()
        {
            int h = 11;
            if (!(pnl_Btn.Controls.Count == DevOpt.CSysMess.Dm.EqList.Keys.Count))
            {
                pnl_Btn.Controls.Clear();
                pnl_Lable.Controls.Clear();  
            }
            else return;
            if (DevOpt.CSysMess.Dm.EqList.Keys.Count < 16) h = 13;
            int c = System.Convert.ToInt32((Eq.TableHeight - (DevOpt.CSysMess.Dm.EqList.Keys.Count) * h) / (DevOpt.CSysMess.Dm.EqList.Keys.Count - 1));
            MyLable lb;
            MyBaseButton btn;
            int m = 6;
            for (int i = 0; i < DevOpt.CSysMess.Dm.EqList.Keys.Count; i++)
            {
                btn = new MyBaseButton();
                btn.Size = new System.Drawing.Size(13, h);
                btn.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
                btn.BaseColor = System.Drawing.Color.FromArgb(30, 30, 30);
                btn.Location = new System.Drawing.Point(0, m + (c + btn.Height) * i);
                // The button name equals the channel key, so the click handler uses it directly as
                // the channel.
                btn.Name = "Out" + i;
                btn.Radius = 2;
                btn.RoundStyle = RoundStyle.Left;
                btn.ShowNice = true;
                btn.TabStop = false;
                btn.Click += new System.EventHandler(out_Click);
                pnl_Btn.Controls.Add(btn);

                lb = new MyLable();
                lb.AutoSize = true;
                lb.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lb.ForeColor = System.Drawing.Color.DarkGray;
                lb.Location = new System.Drawing.Point(0, btn.Top - 1);
                lb.Name = "lbl_Out" + i;
                lb.Text = "CH" + (i + 1).ToString("00");
                lb.TextStyle = TextStyle.Left;
                lb.ForeColor = colorlist[i];
                pnl_Lable.Controls.Add(lb);
            }
        }

        public void RefreshForm()
        {
            RefreshEq();
            RefreshHlp();
        }

        /// <summary>
        /// Dev values are in device units and the strip converts them, so they are set before
        /// ctrl.Fc, Gain and Q are read for the curve. _eqBypass ends true only if every band is
        /// bypassed.
        /// </summary>
        void RefreshEq()
        {
            Eq.PeqCount = DevOpt.CSysMess.Dm.EqList[_chn].Keys.Count;
            if (!(pnl_Eqc.Controls.Count == Eq.PeqCount)) InilitEqControl();
            _eqBypass = true;
            for (int i = 0; i < DevOpt.CSysMess.Dm.EqList[_chn].Keys.Count; i++)
            {
                EqControl ctrl = pnl_Eqc.Controls["eqc_" + i] as EqControl;
                if (ctrl == null) continue;
                ctrl.DevGain = DevOpt.CSysMess.Dm.EqList[_chn][i].Gain;
                ctrl.DevFc = DevOpt.CSysMess.Dm.EqList[_chn][i].Fc;
                ctrl.DevQ = DevOpt.CSysMess.Dm.EqList[_chn][i].Q;
                ctrl.Bypass = DevOpt.CSysMess.Dm.EqList[_chn][i].Bypass;
                if (DevOpt.CSysMess.Dm.EqList[_chn][i].Bypass == 0) _eqBypass = false;
                Eq.SetEq(i, DevOpt.CSysMess.Dm.EqList[_chn][i].Type, ctrl.Fc, ctrl.Gain, ctrl.Q, DevOpt.CSysMess.Dm.EqList[_chn][i].Bypass);
            }
            Eq.AllByPass = _eqBypass;
            // num is one-based for the title, so the colour index subtracts 1 again.
            int num = int.Parse(_chn.Replace("Out", "")) + 1;
            _chnName = "CH " + num;
            Eq.Text = _chnName ;
            Eq.MainCurveColor = colorlist[num - 1];
        }

        public void RefreshHlp()
        {
            // The filter's Type indexes EqhltpList, whose entry is parsed as a hex byte (for
            // example "1A" gives 26). A Type at or past the list length throws.
            Byte Hlpd = System.Convert.ToByte(EqhltpList[DevOpt.CSysMess.Dm.HpList[_chn].Type ], 16);
            Byte Lpd = System.Convert.ToByte(EqhltpList[DevOpt.CSysMess.Dm.LpList[_chn].Type], 16);
            Eq.SetHlp("H", DevOpt.CSysMess.Dm.HpList[_chn].Fc, Hlpd, DevOpt.CSysMess.Dm.HpList[_chn].Bypass);  
            Eq.SetHlp("L", DevOpt.CSysMess.Dm.LpList[_chn].Fc, Lpd, DevOpt.CSysMess.Dm.LpList[_chn].Bypass);
            SetFilterList(_filterList);
        }

        /// <summary>
        /// Updates the model and the curve at once but leaves the device write to tm_Send. Only the
        /// band whose index is in tm_Send.EqIndex when the timer fires is sent, so a burst of value
        /// changes does not each become a device write.
        /// </summary>
        void eqc_ValueChanged(object sender, EventArgs e)
        {
            EqControl ctrl = sender as EqControl;
            int i = int.Parse(ctrl.Name.Replace("eqc_", ""));
            _eqIndex = i;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Gain = ctrl.DevGain;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Bypass = ctrl.Bypass;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Fc = ctrl.DevFc;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Q = ctrl.DevQ;
            Eq.SetEq(_eqIndex, DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Type, ctrl.Fc, ctrl.Gain, ctrl.Q, DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Bypass);
            // An empty string means the channel has no linked partner. The band is copied rather
            // than shared, so the two channels keep separate objects.
            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {                  
                // The linked channel may have fewer bands; a band it lacks is not mirrored.
                if (DevOpt.CSysMess.Dm.EqList[otherchn].Keys.Count > _eqIndex)
                {
                    DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex] = DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Copy();
                    // The overlay of the linked channel is redrawn only while that channel is
                    // shown.
                    if (_filterList.Contains(otherchn))
                    {
                        int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                        // Stored Gain and Q are in hundredths. A stored gain of -350 draws as -3.5
                        // and a Q of 141 as 1.41.
                        Eq.SetOtherEq(_otherindex, _eqIndex,
                DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Type
                , DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Fc,
                                 (float)DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Gain / (float)100,
                        DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Q / (float)100,
                                 DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Bypass);
                    }
                }
            }
            tm_Send.EqIndex = _eqIndex;
            tm_Send.Enabled = true;
        }
                
        void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disables itself first, so one enabling gives exactly one send: first to the current
            // channel, then to the linked one.
            tm_Send.Enabled = false;
            byte index = Byte.Parse(_chn.Replace("Out", ""));
            byte[] bytes = null;
            DevOpt.AmFunBuild.ChEqSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, (byte)tm_Send.EqIndex, DevOpt.CSysMess.Dm.EqList[_chn][(int)tm_Send.EqIndex ], true, ref bytes);

            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {

                if (DevOpt.CSysMess.Dm.EqList[otherchn].Keys.Count > tm_Send.EqIndex)
                {
                    DevOpt.CSysMess.Dm.EqList[otherchn][tm_Send.EqIndex] = DevOpt.CSysMess.Dm.EqList[_chn][tm_Send.EqIndex].Copy();
                    index = Byte.Parse(otherchn.Replace("Out", ""));
                    DevOpt.AmFunBuild.ChEqSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, (byte)tm_Send.EqIndex, DevOpt.CSysMess.Dm.EqList[otherchn][tm_Send.EqIndex], true, ref bytes);
                }
            }
        }

        void eqc_BarMouseUp(object sender, MouseEventArgs e)
        {
            // Stops any pending timed send and writes now. Releasing the bar always sends the
            // final value, and the timer cannot send the same band again afterwards.
            tm_Send.Enabled = false; 
            EqControl ctrl = sender as EqControl;
            int i = int.Parse(ctrl.Name.Replace("eqc_", ""));
            _eqIndex = i;

            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Gain = ctrl.DevGain;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Bypass = ctrl.Bypass;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Fc = ctrl.DevFc;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Q = ctrl.DevQ;
            Eq.SetEq(_eqIndex, DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Type, ctrl.Fc, ctrl.Gain, ctrl.Q, DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Bypass);

            byte index = Byte.Parse(_chn.Replace("Out", ""));
            byte[] bytes = null;
            DevOpt.AmFunBuild.ChEqSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, (byte)_eqIndex, DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex], true, ref bytes);
            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
                
                if (DevOpt.CSysMess.Dm.EqList[otherchn].Keys.Count > _eqIndex)
                {
                    DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex] = DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Copy();
                    index = Byte.Parse(otherchn.Replace("Out", ""));
                    DevOpt.AmFunBuild.ChEqSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, (byte)_eqIndex, DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex], true, ref bytes);
                 
                    if (_filterList.Contains(otherchn))
                    {
                        int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                        Eq.SetOtherEq(_otherindex, _eqIndex,
                DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Type
                , DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Fc,
                                 (float)DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Gain / (float)100,
                        DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Q / (float)100,
                                 DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Bypass);
                    }
                }
            }
        }

        /// <summary>
        /// Selects the band on the curve as well and marks only this strip active.
        /// </summary>
        void eqc_MouseDown(object sender, MouseEventArgs e)
        {
            EqControl ctrl = sender as EqControl;
            int i = int.Parse(ctrl.Name.Replace("eqc_", ""));
            _eqIndex = i;
            Eq.CurrEqIndex = _eqIndex;
            Eq.SelectType = EqualizerList.Select.Peq;
            foreach (Control item in pnl_Eqc.Controls)
            {
                if (!(item is EqControl)) continue;
                EqControl eqc = item as EqControl;
                eqc.Activity = (eqc.Name == ctrl.Name) ? true : false;
            }
        }

        /// <summary>
        /// After writing the toggled band, the all-bands bypass flag is recomputed from the model,
        /// since one active band clears it.
        /// </summary>
        void eqc_BypassButtonClick(object sender, EventArgs e)
        {
            EqControl ctrl = sender as EqControl;
            int i = int.Parse(ctrl.Name.Replace("eqc_", ""));
            _eqIndex = i;

            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Gain = ctrl.DevGain;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Bypass = ctrl.Bypass;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Fc = ctrl.DevFc;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Q = ctrl.DevQ;
            Eq.SetEq(_eqIndex, DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Type, ctrl.Fc, ctrl.Gain, ctrl.Q, DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Bypass);
            byte index = Byte.Parse(_chn.Replace("Out", ""));
            byte[] bytes = null;
            DevOpt.AmFunBuild.ChEqSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, (byte)_eqIndex, DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex], true, ref bytes);
            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
               
                if (DevOpt.CSysMess.Dm.EqList[otherchn].Keys.Count > _eqIndex)
                {
                    DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex] = DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Copy();
                    index = Byte.Parse(otherchn.Replace("Out", ""));
                    DevOpt.AmFunBuild.ChEqSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, (byte)_eqIndex, DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex], true, ref bytes);
                    if (_filterList.Contains(otherchn))
                    {
                        int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                        Eq.SetOtherEq(_otherindex, _eqIndex,
                DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Type
                , DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Fc,
                                 (float)DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Gain / (float)100,
                        DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Q / (float)100,
                                 DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Bypass);
                    }
                }
            }
            bool bypass = true;
            for (int i2 = 0; i2 < DevOpt.CSysMess.Dm.EqList[_chn].Keys.Count; i2++)
            {
                if (DevOpt.CSysMess.Dm.EqList[_chn][i2].Bypass == 0)
                {
                    bypass = false;
                    break;
                }
            }
            _eqBypass = bypass;
            Eq.AllByPass = bypass;
        }

        void eqc_GotFocus(object sender, EventArgs e)
        {
            EqControl ctrl = sender as EqControl;
            foreach (Control item in pnl_Eqc.Controls)
            {
                if (!(item is EqControl)) continue;
                EqControl eqc = item as EqControl;
                eqc.Activity = (eqc.Name == ctrl.Name) ? true : false;
            }
            int i = int.Parse(ctrl.Name.Replace("eqc_", ""));
            _eqIndex = i;
            Eq.CurrEqIndex = _eqIndex;
        }

        /// <summary>
        /// Called while a point is dragged on the curve. The curve values go into the strip first
        /// so its Dev properties produce device units for the model. Bypass is not touched here,
        /// and the send is deferred to tm_Send as in eqc_ValueChanged.
        /// </summary>
        void Eq_PeqMoved(object sender, EventArgs e)
        {
            _eqIndex = Eq.CurrEqIndex;
            EqControl ctrl = pnl_Eqc.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            ctrl.Fc = Eq.MainPeqList[_eqIndex].Fc;
            ctrl.Gain = Eq.MainPeqList[_eqIndex].Gain;
            ctrl.Q = Eq.MainPeqList[_eqIndex].Q;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Gain = ctrl.DevGain;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Fc = ctrl.DevFc;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Q = ctrl.DevQ;
            
            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
                if (DevOpt.CSysMess.Dm.EqList[otherchn].Keys.Count > _eqIndex)
                {
                    DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex] = DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Copy();
                    int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                    if (_filterList.Contains(otherchn))
                    {
                        Eq.SetOtherEq(_otherindex, _eqIndex,
                DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Type
                , DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Fc,
                                 (float)DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Gain / (float)100,
                        DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Q / (float)100,
                                 DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Bypass);
                    }
                }
            }
            tm_Send.EqIndex = _eqIndex;
            tm_Send.Enabled = true;
        }

        /// <summary>
        /// A click on a curve point moves keyboard focus to the matching strip and puts the caret
        /// on its gain field.
        /// </summary>
        void Eq_EqPressed(object sender, EventArgs e)
        {
            int i = Eq.CurrEqIndex;
            _eqIndex = i;
            EqControl ctrl = pnl_Eqc.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            foreach (Control item in pnl_Eqc.Controls)
            {
                EqControl eqc = item as EqControl;
                eqc.Activity = (eqc.Name == ctrl.Name) ? true : false;
                if(eqc.Activity)eqc.Focus();
            }
            ctrl.SetGainFouse();
        }

        /// <summary>
        /// Called on release of a dragged point. It repeats the PeqMoved update and writes to the
        /// device straight away.
        /// </summary>
        void Eq_EqMouseUp(object sender, EventArgs e)
        {
            int i = Eq.CurrEqIndex;
            _eqIndex = i;
            EqControl ctrl = pnl_Eqc.Controls["eqc_" + Eq.CurrEqIndex] as EqControl;
            ctrl.Fc = Eq.MainPeqList[_eqIndex].Fc;
            ctrl.Gain = Eq.MainPeqList[_eqIndex].Gain;
            ctrl.Q = Eq.MainPeqList[_eqIndex].Q;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Gain = ctrl.DevGain;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Fc = ctrl.DevFc;
            DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Q = ctrl.DevQ;
            byte[] bytes = null;
            byte index = Byte.Parse(_chn.Replace("Out", ""));
            DevOpt.AmFunBuild.ChEqSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, (byte)_eqIndex, DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex], true, ref bytes);
            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (otherchn != "")
            {
                if (DevOpt.CSysMess.Dm.EqList[otherchn].Keys.Count > _eqIndex)
                {
                    DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex] = DevOpt.CSysMess.Dm.EqList[_chn][_eqIndex].Copy();
                    index = Byte.Parse(otherchn.Replace("Out", ""));
                    DevOpt.AmFunBuild.ChEqSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, (byte)_eqIndex, DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex], true, ref bytes);
                    if (_filterList.Contains(otherchn))
                    {
                        int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                        Eq.SetOtherEq(_otherindex, _eqIndex,
                DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Type
                , DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Fc,
                                 (float)DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Gain / (float)100,
                        DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Q / (float)100,
                                 DevOpt.CSysMess.Dm.EqList[otherchn][_eqIndex].Bypass);
                    }
                }
            }
        }

        /// <summary>
        /// Restores every band to the device row's defaults: eqfc gives one frequency per band in
        /// order, and eqq gives a single Q for all bands. eqfc needs at least as many entries as
        /// the channel has bands. Gains go to 0 and all bands go active.
        /// </summary>
        public void ResetEq()
        {
            DataRow[] drs = AppCommon.DeviceDt.Select("proid='" + System.Convert.ToString(DevOpt.CSysMess.Dm.DevInfo.ProId).Replace("'", "''") + "'");
            if (drs.Length == 0) return;
            string fc = drs[0]["eqfc"].ToString();
            string[] fcs = fc.Split(',');
            string q = drs[0]["eqq"].ToString();
            string ps = drs[0]["eqcount"].ToString();
            string[] pss = ps.Split(',');
            byte[] bytes = null;
            Byte index = Byte.Parse(_chn.Replace("Out", ""));
            string otherchn = AppCommon.FindOtherChannel(_chn);
            for (int i = 0; i < DevOpt.CSysMess.Dm.EqList[_chn].Keys.Count; i++)
            {
                DevOpt.CSysMess.Dm.EqList[_chn][i].Bypass = 0;
                DevOpt.CSysMess.Dm.EqList[_chn][i].Fc = System.Convert.ToUInt16(fcs[i]);
                DevOpt.CSysMess.Dm.EqList[_chn][i].Gain = 0;
                DevOpt.CSysMess.Dm.EqList[_chn][i].Q = System.Convert.ToInt16(q);
                DevOpt.CSysMess.Dm.EqList[_chn][i].Type = 0;

                EqControl ctrl = pnl_Eqc.Controls["eqc_" + i] as EqControl;
                ctrl.DevFc = DevOpt.CSysMess.Dm.EqList[_chn][i].Fc;
                ctrl.DevGain = DevOpt.CSysMess.Dm.EqList[_chn][i].Gain;
                ctrl.DevQ = DevOpt.CSysMess.Dm.EqList[_chn][i].Q;
                ctrl.Bypass = DevOpt.CSysMess.Dm.EqList[_chn][i].Bypass;
                Eq.SetEq(i, DevOpt.CSysMess.Dm.EqList[_chn][i].Type, ctrl.Fc, ctrl.Gain, ctrl.Q, DevOpt.CSysMess.Dm.EqList[_chn][i].Bypass);

                if (otherchn != "")
                {
                    if (DevOpt.CSysMess.Dm.EqList[otherchn].Keys.Count > i)
                    {
                        DevOpt.CSysMess.Dm.EqList[otherchn][i] = DevOpt.CSysMess.Dm.EqList[_chn][i].Copy();
                        if (_filterList.Contains(otherchn))
                        {
                            int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                            Eq.SetOtherEq(_otherindex, i,
                DevOpt.CSysMess.Dm.EqList[otherchn][i].Type
                , DevOpt.CSysMess.Dm.EqList[otherchn][i].Fc,
                                 (float)DevOpt.CSysMess.Dm.EqList[otherchn][i].Gain / (float)100,
                        DevOpt.CSysMess.Dm.EqList[otherchn][i].Q / (float)100,
                                 DevOpt.CSysMess.Dm.EqList[otherchn][i].Bypass);
                        }
                    }
                }
            }
            // The whole channel is written in one multi-band message after the loop rather than
            // band by band.
            DevOpt.AmFunBuild.ChEqMultiSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.EqList[_chn], true, ref bytes);
            if (otherchn != "")
            {
                index = Byte.Parse(otherchn.Replace("Out", ""));

                DevOpt.AmFunBuild.ChEqMultiSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.EqList[otherchn], true, ref bytes);
            }
            _eqBypass = false;
            Eq.AllByPass = _eqBypass;
        }

        /// <summary>
        /// Sets all bands of the channel, and of its linked channel, to the same bypass state and
        /// sends it as one multi-band bypass message each.
        /// </summary>
        public void BypassEq(bool bypass)
        {

            _eqBypass = bypass;
            byte[] bytes = null;
            byte index = Byte.Parse(_chn.Replace("Out", ""));
            string otherchn = AppCommon.FindOtherChannel(_chn);
            for (int i = 0; i < DevOpt.CSysMess.Dm.EqList[_chn].Keys.Count; i++)
            {
                DevOpt.CSysMess.Dm.EqList[_chn][i].Bypass = _eqBypass ? (byte)1 : (byte)0;
                EqControl ctrl = pnl_Eqc.Controls["eqc_" + i] as EqControl;
                ctrl.Bypass = DevOpt.CSysMess.Dm.EqList[_chn][i].Bypass;
                Eq.SetEq(i, DevOpt.CSysMess.Dm.EqList[_chn][i].Type, ctrl.Fc, ctrl.Gain, ctrl.Q, DevOpt.CSysMess.Dm.EqList[_chn][i].Bypass);
                if (otherchn != "")
                {
                    if (DevOpt.CSysMess.Dm.EqList[otherchn].Keys.Count > i)
                    {
                        DevOpt.CSysMess.Dm.EqList[otherchn][i] = DevOpt.CSysMess.Dm.EqList[_chn][i].Copy();
                        if (_filterList.Contains(otherchn))
                        {
                            int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                            Eq.SetOtherEq(_otherindex, i,
                DevOpt.CSysMess.Dm.EqList[otherchn][i].Type
                , DevOpt.CSysMess.Dm.EqList[otherchn][i].Fc,
                                 (float)DevOpt.CSysMess.Dm.EqList[otherchn][i].Gain / (float)100,
                        DevOpt.CSysMess.Dm.EqList[otherchn][i].Q / (float)100,
                                 DevOpt.CSysMess.Dm.EqList[otherchn][i].Bypass);
                        }
                    }
                }
            }
            DevOpt.AmFunBuild.ChEqMultiBpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.EqList[_chn], true, ref bytes);
            if (otherchn != "")
            {
                index = Byte.Parse(otherchn.Replace("Out", ""));

                DevOpt.AmFunBuild.ChEqMultiBpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.EqList[otherchn], true, ref bytes);
            }
            Eq.AllByPass = _eqBypass;
        }

        /// <summary>
        /// Switching to GEQ first calls ResetEq, so band edits are replaced by the defaults and
        /// written to the device. Returns true in both modes.
        /// </summary>
        public bool SetEqMode(bool isGeq)
        {
            if (isGeq)
            {
                ResetEq();
                Eq.EqType = EqualizerList.OprateType.GEQ;
            }
            else
            {
                Eq.EqType = EqualizerList.OprateType.PEQ;
            }
            foreach (Control item in pnl_Eqc.Controls)
            {
                if (!(item is EqControl)) continue;
                EqControl eqc = item as EqControl;
                eqc.Peq = !isGeq;
            }
            return true;
        }

        /// <summary>
        /// Called while the high- or low-pass handle is dragged. MainHLpList[0] is the high-pass
        /// and [1] the low-pass. A high-pass at 20 Hz or below counts as bypassed; a low-pass
        /// counts as bypassed only at exactly 20000.
        /// </summary>
        void Eq_HlpMoved(object sender, EventArgs e)
        {
            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                DevOpt.CSysMess.Dm.HpList[_chn].Fc = Eq.MainHLpList[0].Fc;
                DevOpt.CSysMess.Dm.HpList[_chn].Bypass = DevOpt.CSysMess.Dm.HpList[_chn].Fc <= 20 ? (byte)1 : (byte)0;
                if (otherchn != "")
                {
                    DevOpt.CSysMess.Dm.HpList[otherchn] = DevOpt.CSysMess.Dm.HpList[_chn].Copy();
                    if (_filterList.Contains(otherchn))
                    {
                        int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                        Byte Hlpd = System.Convert.ToByte(EqhltpList[DevOpt.CSysMess.Dm.HpList[otherchn].Type], 16);
                        Eq.SetOtherHlp(_otherindex, "H", DevOpt.CSysMess.Dm.HpList[otherchn].Fc, Hlpd, DevOpt.CSysMess.Dm.HpList[otherchn].Bypass);
                    }
                }
            }
            else
            {
                DevOpt.CSysMess.Dm.LpList[_chn].Fc = Eq.MainHLpList[1].Fc;
                DevOpt.CSysMess.Dm.LpList[_chn].Bypass = DevOpt.CSysMess.Dm.LpList[_chn].Fc == 20000 ? (byte)1 : (byte)0;
                if (otherchn != "")
                {
                    DevOpt.CSysMess.Dm.LpList[otherchn] = DevOpt.CSysMess.Dm.LpList[_chn].Copy();
                    if (_filterList.Contains(otherchn))
                    {
                        int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                        Byte Hlpd = System.Convert.ToByte(EqhltpList[DevOpt.CSysMess.Dm.LpList[otherchn].Type], 16);
                        Eq.SetOtherHlp(_otherindex, "L", DevOpt.CSysMess.Dm.LpList[otherchn].Fc, Hlpd, DevOpt.CSysMess.Dm.LpList[otherchn].Bypass);
                    }
                }
            }
            RefreshHlp();
            // Frm004 must already be registered in AppCommon.OpenForm, or this cast gives null.
            Frm004 Frm = AppCommon.OpenForm["Frm004"] as Frm004;
            Frm.RefreshFc();
            // The filter kind is stored on the timer so the deferred send writes the filter that
            // was moved, even if the selection changes before it fires.
            tmHlp.HlpfType = Eq.SelectedHlpItem.HorL;
            tmHlp.Enabled = true;
        }

        /// <summary>
        /// Called on release of the filter handle. It writes the current and linked channel at once
        /// and then redraws the filters and overlays.
        /// </summary>
        void Eq_HlpMouseUp(object sender, EventArgs e)
        {
            byte[] bytes = null;
            Byte index = Byte.Parse(_chn.Replace("Out", ""));
            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                DevOpt.CSysMess.Dm.HpList[_chn].Fc = Eq.MainHLpList[0].Fc;
                DevOpt.CSysMess.Dm.HpList[_chn].Bypass = DevOpt.CSysMess.Dm.HpList[_chn].Fc <= 20 ? (byte)1 : (byte)0; 
                DevOpt.AmFunBuild.ChHpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.HpList[_chn], true, ref bytes);
                if (otherchn != "")
                {
                    DevOpt.CSysMess.Dm.HpList[otherchn] = DevOpt.CSysMess.Dm.HpList[_chn].Copy();
                    if (_filterList.Contains(otherchn))
                    {
                        int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                        Byte Hlpd = System.Convert.ToByte(EqhltpList[DevOpt.CSysMess.Dm.HpList[otherchn].Type], 16);
                        Eq.SetOtherHlp(_otherindex, "H", DevOpt.CSysMess.Dm.HpList[otherchn].Fc, Hlpd, DevOpt.CSysMess.Dm.HpList[otherchn].Bypass);
                    }
                    index = Byte.Parse(otherchn.Replace("Out", ""));
                    DevOpt.AmFunBuild.ChHpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.HpList[otherchn], true, ref bytes);
                }
            }
            else
            {
                DevOpt.CSysMess.Dm.LpList[_chn].Fc = Eq.MainHLpList[1].Fc;
                DevOpt.CSysMess.Dm.LpList[_chn].Bypass = DevOpt.CSysMess.Dm.LpList[_chn].Fc == 20000 ? (byte)1 : (byte)0;
                DevOpt.AmFunBuild.ChLpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.LpList[_chn], true, ref bytes);
                if (otherchn != "")
                {
                    DevOpt.CSysMess.Dm.LpList[otherchn] = DevOpt.CSysMess.Dm.LpList[_chn].Copy();
                    if (_filterList.Contains(otherchn))
                    {
                        int _otherindex = int.Parse(otherchn.Replace("Out", "").ToString());
                        Byte Hlpd = System.Convert.ToByte(EqhltpList[DevOpt.CSysMess.Dm.LpList[otherchn].Type], 16);
                        Eq.SetOtherHlp(_otherindex, "L", DevOpt.CSysMess.Dm.LpList[otherchn].Fc, Hlpd, DevOpt.CSysMess.Dm.LpList[otherchn].Bypass);
                    }
                    index = Byte.Parse(otherchn.Replace("Out", ""));
                    DevOpt.AmFunBuild.ChLpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.LpList[otherchn], true, ref bytes);
                }
            }
            RefreshHlp();
        }

        /// <summary>
        /// Sends only the filter kind recorded in HlpfType and copies it to the linked channel
        /// again before sending.
        /// </summary>
        void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tmHlp.Enabled = false;
            byte[] bytes = null;
             byte index = Byte.Parse(_chn.Replace("Out", ""));
            string otherchn = AppCommon.FindOtherChannel(_chn);
            if (tmHlp.HlpfType == "H")
            {
                DevOpt.AmFunBuild.ChHpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.HpList[_chn], true, ref bytes);
                if (otherchn != "")
                {
                    DevOpt.CSysMess.Dm.HpList[otherchn] = DevOpt.CSysMess.Dm.HpList[_chn].Copy();
                    index = Byte.Parse(otherchn.Replace("Out", ""));
                    DevOpt.AmFunBuild.ChHpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.HpList[otherchn], true, ref bytes);
                }
            }
            else
            {
                DevOpt.AmFunBuild.ChLpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.LpList[_chn], true, ref bytes);
                if (otherchn != "")
                {
                    DevOpt.CSysMess.Dm.LpList[otherchn] = DevOpt.CSysMess.Dm.LpList[_chn].Copy();
                    index = Byte.Parse(otherchn.Replace("Out", ""));
                    DevOpt.AmFunBuild.ChLpSet(DevOpt.CSysMess.Dm.DevInfo.ProId, 0, index, DevOpt.CSysMess.Dm.LpList[otherchn], true, ref bytes);
                }
            }
        }

        /// <summary>
        /// Clicking the current channel's button only keeps it highlighted, because the main curve
        /// already shows it. Any other button toggles that channel's overlay.
        /// </summary>
        void out_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            string chn = btn.Name;
            if ( chn == _chn)
            {
                btn.BaseColor = Color.FromArgb(171, 114, 30);
                return;
            }
            if (!_filterList.Contains(chn))
            {
                _filterList.Add(chn);
            }
            else
            {
                _filterList.Remove(chn);
            }
            SetFilterList(_filterList);
        }

        /// <summary>
        /// Removes every overlay, then rebuilds one per listed channel. The keys are copied to an
        /// array first because removing entries while enumerating a Dictionary throws.
        /// </summary>
        public void SetFilterList(List<string> outlist)
        {
            int[] temparr = Eq.PeqList.Keys.ToArray();
            foreach (int index in temparr)
            {
                if (Eq.PeqList.ContainsKey(index)) Eq.PeqList.Remove(index);
                if (Eq.HLpList.ContainsKey(index)) Eq.HLpList.Remove(index);
            }
            foreach (string s in outlist)
            {
                int index = int.Parse(s.Replace("Out","").ToString());
                // The current channel is drawn as the main curve, so it gets no overlay even when
                // it is listed.
                if (s == _chn) continue;
                WinCtls.EqualizerList.Hlp[] h = new WinCtls.EqualizerList.Hlp[2];
                h[1].Type = 1;
                if (!Eq.HLpList.ContainsKey(index)) Eq.HLpList.Add(index, h);
                
                Byte Hlpd = System.Convert.ToByte(EqhltpList[DevOpt.CSysMess.Dm.HpList[s].Type], 16);
                Byte Lpd = System.Convert.ToByte(EqhltpList[DevOpt.CSysMess.Dm.LpList[s].Type], 16);
                
                Eq.SetOtherHlp(index, "H", DevOpt.CSysMess.Dm.HpList[s].Fc, Hlpd, DevOpt.CSysMess.Dm.HpList[s].Bypass);
                Eq.SetOtherHlp(index, "L", DevOpt.CSysMess.Dm.LpList[s].Fc, Lpd, DevOpt.CSysMess.Dm.LpList[s].Bypass);
                
                WinCtls.EqualizerList.Peq[] p = new WinCtls.EqualizerList.Peq[DevOpt.CSysMess.Dm.EqList[s].Keys.Count];
                if (!Eq.PeqList.ContainsKey(index)) Eq.PeqList.Add(index, p);
                for (int i = 0; i < DevOpt.CSysMess.Dm.EqList[s].Keys.Count; i++)
                {
                    Eq.SetOtherEq(index, i, DevOpt.CSysMess.Dm.EqList[s][i].Type, DevOpt.CSysMess.Dm.EqList[s][i].Fc,
                         (float)DevOpt.CSysMess.Dm.EqList[s][i].Gain / (float)100 ,
                    (float)DevOpt.CSysMess.Dm.EqList[s][i].Q / (float)100,
                                 DevOpt.CSysMess.Dm.EqList[s][i].Bypass);
                }
            }
            // From here the form keeps the list it was given, not a copy.
            _filterList = outlist;
            foreach (Control item in pnl_Btn.Controls)
            {
                if (!(item is MyBaseButton)) continue;
                MyBaseButton btn = item as MyBaseButton;
                if (btn.Name == _chn) continue;
                btn.BaseColor = _filterList.Contains(btn.Name) ? Color.FromArgb(171, 114, 30) : System.Drawing.Color.FromArgb(30, 30, 30);
            }
            // The current channel's button is found by its "OutN" name and is always highlighted.
            MyBaseButton btn2 = pnl_Btn.Controls[_chn] as MyBaseButton;
            btn2.BaseColor = Color.FromArgb(171, 114, 30);
            Eq.Invalidate(false);
        }
        #region ILangForm 成员
        public void SetLanguage()
        {
            myLable1.Text = AppCommon.GetText("C0071");
            myLable2.Text = AppCommon.GetText("C0072");
            myLable3.Text = AppCommon.GetText("C0033");
            myLable4.Text = AppCommon.GetText("C0034");
            myLable5.Text = AppCommon.GetText("C0035");
        }
        #endregion
        #region 双缓冲
        /// <summary>
        /// Sets the Win32 WS_EX_COMPOSITED extended style, so the form and its child controls paint
        /// bottom-up with double buffering. This keeps the curve and the band strips from
        /// flickering while they are dragged.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x2000000;
                return cp;
            }
        }
        #endregion
    }
}
