/*
 * Per-output settings panel that shows the shared device model CSysMess.Dm in its controls and
 * writes user edits back to that model and to the amplifier through AmFunBuild. InitilFrom must
 * run first, because it builds the filter-type tables that RefreshForm, RefreshFc and the menu
 * handlers index into. Setting Chn picks the output and redraws the panel. Crossover frequency,
 * gain and power-on delay edits go to the model at once and are sent later from timer handlers;
 * the other edits are sent straight away. Crossover and gain settings are mirrored to the linked
 * output when AppCommon.FindOtherChannel returns one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using WinCtls;
using DevOpt;

namespace AppClient
{
    public partial class Frm004 : BaseForm, IForm, AppClient.ILangForm
    {
        /// <summary>
        /// Selected output key such as "Out2". Assigning it always calls RefreshForm, so the type
        /// tables from InitilFrom must already be loaded, or the lookups there throw.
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

        #region #### 全局变量 ####
        /// <summary>
        /// Output key in the form "Out" plus a number. Every handler strips "Out" and parses the
        /// rest as the device channel byte.
        /// </summary>
        private string _chn = "Out0";
        /// <summary>
        /// Form-local EQ mode flag toggled by btn_Peq_Click. InitilFrom does not reset it.
        /// </summary>
        private bool _isGeq = false;
        /// <summary>
        /// Filter type codes as "Family_Slope" strings. An entry's position is the byte stored in
        /// the HpList/LpList Type field, so entry 3 corresponds to Type = 3.
        /// </summary>
        private List<string> hltpList = new List<string>();
        /// <summary>
        /// Slope names per family (ButterWorth, Linkwitz, Bessel), split out of hltpList in
        /// InitilFrom and offered by the slope menu.
        /// </summary>
        private List<string> bwList = new List<string>();
        private List<string> lwList = new List<string>();
        private List<string> bsList = new List<string>();
        /// <summary>
        /// Second '|' part of the device's typelist, kept as a list.
        /// </summary>
        private List<string> EqhltpList = new List<string>();
        /// <summary>
        /// Maps a language-neutral family key such as "Bessel" to its display text in the current
        /// language. Buttons keep the key in Par and show the mapped text.
        /// </summary>
        private Dictionary<string, string> _dicTypeList = new Dictionary<string, string>();
        /// <summary>
        /// True when every EQ band of the current output is bypassed. SetBypass recomputes it, and
        /// btn_Bypass_Click reads it to choose the toggle direction.
        /// </summary>
        private bool _allbp = false;
        #endregion ### 全局变量 ####

        #region ------ 构造函数 ------
        public Frm004()
        {
            InitializeComponent();
            //****************************************************
            // 事件重载
            if (true)
            {
                // Every designer item in the type menu (ButterWorth, Bessel, Linkwitz) shares
                // type_Click. The handler tells the items apart by Name.
                foreach (ToolStripMenuItem x in pMenu_Type.Items) x.Click += new EventHandler(type_Click);
                AppCommon.SetMenuTag(pMenu_Type);
                // Zero decimal places, so delay and noise-gate values are shown as whole numbers
                // before they are cast to short.
                TimeOn.Places = 0;
                upTxt_Ng.Places = 0;
                ReadLogo();
            }
        }

        /// <summary>
        /// Shows logo2.png from the program folder when the file exists. Any load error is
        /// swallowed and pBox1 stays hidden.
        /// </summary>
        private void ReadLogo()
        {
            try
            {
                string filepath = Application.StartupPath + "\\logo2.png";
                if (!System.IO.File.Exists(filepath)) return;
                Image image = Image.FromFile(filepath);
                // Copying into a new Bitmap and disposing the loaded Image releases the file,
                // because Image.FromFile keeps it locked while the image lives.
                Bitmap bitmap = new Bitmap(image);
                image.Dispose();
                pBox1.Image = bitmap;
                pBox1.Visible = true;
            }
            catch 
            {
            }
        }
        #endregion ==== 构造函数 ====

        #region #### Public Function ####

        /// <summary>
        /// Resets the selection to Out0 and rebuilds the type tables for the connected product.
        /// Call this before Chn or RefreshForm, and again when the product changes.
        /// </summary>
        public void InitilFrom()
        {
            _chn = "Out0";
            hltpList.Clear();
            bwList.Clear();
            lwList.Clear();
            bsList.Clear();

            // Looks up the device table row whose proid matches the connected device.
            DataRow[] rows = AppCommon.DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId + "'");
            // For an unknown product the slope lists stay empty after the Clear calls above, and
            // hltpList keeps its old content.
            if (rows.Length == 0) return;
            string line = rows[0]["typelist"].ToString().Replace("\n", "");
            // Expected layout is "filter types|EQ types", each part comma-separated. Newlines are
            // removed first so that entries spanning lines join up.
            string[] vss = line.Split('|');
            string[] vs1 = vss[0].Split(',');
            hltpList = vs1.ToList();
            EqhltpList = vss[1].Split(',').ToList();
            foreach (string t in vs1)
            {
                // Example: the entry "Bessel_24dB/Oct" splits into "Bessel" and "24dB/Oct", and
                // "24dB/Oct" is added to bsList. Entries from other families are kept only in
                // hltpList.
                string[] vs = t.Split('_');
                if (vs[0].Equals("ButterWorth"))
                {
                    bwList.Add(vs[1]);
                }
                else if (vs[0].Equals("Bessel"))
                {
                    bsList.Add(vs[1]);
                }
                else if (vs[0].Equals("Linkwitz"))
                {
                    lwList.Add(vs[1]);
                }
            }
            //---------------------------------------
            _dicTypeList.Clear();
            // Text C0094 is a ';'-separated list of "key|display" pairs. A key that appears twice
            // makes Dictionary.Add throw.
            string a = AppCommon.GetText("C0094");
            foreach (string x in a.Split(';'))
            {
                string[] y = x.Split('|');
                _dicTypeList.Add(y[0], y[1]);
            }
        }

        /// <summary>
        /// Redraws every control for _chn from the model: filter type and slope, frequencies,
        /// delay, noise gate, channel label, version labels, EQ bypass colour, gain, and the
        /// permission overlay.
        /// </summary>
        public void RefreshForm()
        {
            // The stored Type byte indexes hltpList directly, so it must be below hltpList.Count.
            string n1 = hltpList[(int)CSysMess.Dm.HpList[_chn].Type];
            string n2 = hltpList[(int)CSysMess.Dm.LpList[_chn].Type];
            string[] vs1 = n1.Split('_');
            string[] vs2 = n2.Split('_');

            // Par holds the neutral family key that type_Click, btn_slope_Click and SetLanguage
            // compare against. Text is only the translated label.
            type_H.Par = vs1[0]; type_L.Par = vs2[0];
            type_H.Text = _dicTypeList[vs1[0]];
            type_L.Text = _dicTypeList[vs2[0]];
            solpe_H.Text = vs1[1]; solpe_L.Text = vs2[1];
            // RefreshFc then replaces a slope label with "OFF" when that filter is bypassed.
            RefreshFc();
            
            TimeOn.Value = CSysMess.Dm.RemDelay.TimeOn;
            upTxt_Ng.Value = CSysMess.Dm.NoiseGate.Thd;

            // "Out3" parses to 3 and is shown as "CH 4"; the label counts from 1.
            byte id = byte.Parse(_chn.Replace("Out", ""));
            tBar.ChText = "CH " + (id + 1);

            #region ---> 软件及固件版本 <---
            lbl_SoftVer.Text = CSysMess.Ver;
            lbl_SoftDate.Text = CSysMess.VerDate;
            // Firmware details are read from the device info only while it is online. Offline,
            // both labels are cleared.
            if (CSysMess.Dm.Online)
            {
                lbl_FirVer.Text = CSysMess.Dm.DevInfo.FirVer();
                lbl_FirDate.Text = CSysMess.Dm.DevInfo.FirDate();
            }
            else
            {
                lbl_FirVer.Text = "";
                lbl_FirDate.Text = "";
            }
            #endregion ==== 软件及固件版本 ====

            SetBypass();
            RefeshGain(_chn);

            // 权限
            if (CSysMess.Dm.PstInfo.Current > 4 || CSysMess.PresetAdmin || !CSysMess.Dm.Online)
            {
                // Preset numbers above 4, admin mode, or offline all leave the panel usable.
                lbl_Qx.Visible = false;
            }
            else
            {
                // Otherwise the label is moved onto the form and stretched from myPanel3 across
                // nearly the whole width, then brought to front. It covers the controls
                // underneath.
                lbl_Qx.Parent = this;
                lbl_Qx.Left = myPanel3.Left;
                lbl_Qx.Top = myPanel3.Top;
                lbl_Qx.Width = this.Width - 2;
                lbl_Qx.Height = myPanel3.Height;
                lbl_Qx.Visible = true;
                lbl_Qx.BringToFront();
            }
        }

        /// <summary>
        /// Loads phase, mute and gain into tBar, but only when chn is the output on display. Other
        /// forms can call it for any channel without side effects.
        /// </summary>
        public void RefeshGain(string chn)
        {
            if (chn != _chn) return;
            tBar.PhaseValue = CSysMess.Dm.ChGainList[chn].Phase;
            tBar.MuteValue = CSysMess.Dm.ChGainList[chn].Mute;
            tBar.DevValue = CSysMess.Dm.ChGainList[chn].Gain;
        }

        /// <summary>
        /// Redraws only the crossover section: family labels, slope labels and the two cut-off
        /// frequencies.
        /// </summary>
        public void RefreshFc()
        {
            string n1 = hltpList[(int)CSysMess.Dm.HpList[_chn].Type];
            string n2 = hltpList[(int)CSysMess.Dm.LpList[_chn].Type];
            string[] vs1 = n1.Split('_');
            string[] vs2 = n2.Split('_');

            type_H.Par = vs1[0]; type_L.Par = vs2[0];
            type_H.Text = _dicTypeList[vs1[0]];
            type_L.Text = _dicTypeList[vs2[0]];
            // Bypass 0 shows the slope from the type code. Any other value shows "OFF".
            if (CSysMess.Dm.HpList[_chn].Bypass == 0)
            {
                solpe_H.Text = vs1[1];
                solpe_H.Refresh();
            }
            else
            {
                solpe_H.Text = "OFF";
                solpe_H.Refresh();
            }
            if (CSysMess.Dm.LpList[_chn].Bypass == 0)
            {
                solpe_L.Text = vs2[1];
                solpe_L.Refresh();
            }
            else
            {
                solpe_L.Text = "OFF";
                solpe_L.Refresh();
            }
            upTxt_H.Value = CSysMess.Dm.HpList[_chn].Fc;
            upTxt_L.Value = CSysMess.Dm.LpList[_chn].Fc;
        }

        /// <summary>
        /// Shared by both frequency boxes. It updates the model, keeps the linked output in step,
        /// redraws the curve in Frm002 and this section, and arms tmHlp to send.
        /// </summary>
        private void upTxt_ValueChanged(object sender, EventArgs e)
        {
            UpDownText xNum = sender as UpDownText;
            string dualChn = AppCommon.FindOtherChannel(_chn);
            // "upTxt_H" contains an upper-case H and "upTxt_L" does not. Any rename must keep that
            // distinction.
            if (xNum.Name.Contains("H"))
            {
                // Convert.ToUInt16 rounds the float to the nearest integer, ties to even. For
                // example, 20.4 Hz gives 20.
                CSysMess.Dm.HpList[_chn].Fc = Convert.ToUInt16(xNum.Value);
                // Designer range is 20–20000 Hz. A high-pass at 20 Hz or below is stored as
                // bypassed: 20 gives 1 and 21 gives 0.
                CSysMess.Dm.HpList[_chn].Bypass = (CSysMess.Dm.HpList[_chn].Fc <= 20 ? (byte)1 : (byte)0);
                // Copy() gives the linked output its own object, so a later edit to one channel
                // does not change the other through a shared reference.
                if (dualChn != "") CSysMess.Dm.HpList[dualChn] = CSysMess.Dm.HpList[_chn].Copy();
                // Tells tmHlp_Elapsed which filters to send. Pending edits are combined.
                tmHlp.HlpfType = (tmHlp.Enabled && tmHlp.HlpfType != "H") ? "HL" : "H";
            }
            else
            {
                CSysMess.Dm.LpList[_chn].Fc = Convert.ToUInt16(xNum.Value);
                // Mirror of the high-pass rule: a low-pass at 20000 Hz or above counts as
                // bypassed.
                CSysMess.Dm.LpList[_chn].Bypass=(CSysMess.Dm.LpList[_chn].Fc>=20000?(byte)1:(byte)0);
                if (dualChn != "") CSysMess.Dm.LpList[dualChn] = CSysMess.Dm.LpList[_chn].Copy();
                tmHlp.HlpfType = (tmHlp.Enabled && tmHlp.HlpfType != "L") ? "HL" : "L";
            }
            //-------------------------------------
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.RefreshHlp();
            RefreshFc();
            // Sending is left to tmHlp_Elapsed, which reads the model when it fires, so quick
            // edits are not each sent.
            tmHlp.Enabled = true;
        }

        /// <summary>
        /// Runs on the form thread, because the designer sets SynchronizingObject to this form. It
        /// sends the current model for the pending filter sides of _chn and then of the linked
        /// output.
        /// </summary>
        private void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabled first so that the send happens once per arming.
            tmHlp.Enabled = false;
            byte[] res = null;
            byte chnid;
            string dualChn = AppCommon.FindOtherChannel(_chn);
            if (tmHlp.HlpfType.Contains("H"))
            {
                chnid = byte.Parse(_chn.Replace("Out", ""));
                AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.HpList[_chn], true, ref res);
                if (dualChn != "")
                {
                    // The copy is repeated here so the linked output matches _chn at send time,
                    // even if the selection changed after the edit.
                    CSysMess.Dm.HpList[dualChn] = CSysMess.Dm.HpList[_chn].Copy();
                    chnid = byte.Parse(dualChn.Replace("Out", ""));
                    AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.HpList[dualChn], true, ref res);
                }
            }
            if (tmHlp.HlpfType.Contains("L"))
            {
                chnid = byte.Parse(_chn.Replace("Out", ""));
                AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.LpList[_chn], true, ref res);
                if (dualChn != "")
                {
                    CSysMess.Dm.LpList[dualChn] = CSysMess.Dm.LpList[_chn].Copy();
                    chnid = byte.Parse(dualChn.Replace("Out", ""));
                    AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.LpList[dualChn], true, ref res);
                }
            }
        }

        /// <summary>
        /// Opens the family menu below the clicked type button. That button becomes the menu's
        /// SourceControl, which type_Click reads.
        /// </summary>
        private void btn_type_Click(object sender, EventArgs e)
        {
            MyBaseButton xBtn = sender as MyBaseButton;
            this.pMenu_Type.Show(xBtn, 0, xBtn.Height + 1);
        }

        /// <summary>
        /// Applies a filter family chosen from the type menu to the filter whose button opened it.
        /// The filter is enabled, sent for _chn and the linked output, and Frm002 redraws.
        /// </summary>
        private void type_Click(object sender, EventArgs e)
        {
            string dualChn = AppCommon.FindOtherChannel(_chn);
            byte[] res = null;
            byte chnid;
            ToolStripMenuItem xItem = sender as ToolStripMenuItem;
            MyBaseButton xBtn = this.pMenu_Type.SourceControl as MyBaseButton;
            // Label shows the translated name, and Par keeps the key used to build the type code.
            xBtn.Text = _dicTypeList[xItem.Name];
            xBtn.Par = xItem.Name;
            List<string> lstSolpe = new List<string>();
            if (xItem.Name == "ButterWorth")
            {
                lstSolpe = bwList;
            }
            else if (xItem.Name == "Bessel")
            {
                lstSolpe = bsList;
            }
            else if (xItem.Name == "Linkwitz")
            {
                lstSolpe = lwList;
            }
            if (xBtn.Name.Contains("H"))
            { 
                // The current slope is kept if the new family offers it. Otherwise the family's
                // first slope is used, so that slope list must not be empty.
                int ix = lstSolpe.IndexOf(solpe_H.Text);
                if (ix < 0) solpe_H.Text = lstSolpe[0];
                string tpe = xItem.Name + "_" + solpe_H.Text;
                ix = this.hltpList.IndexOf(tpe);
                // The type code is the position of "Family_Slope" in hltpList, for example
                // "Linkwitz_24dB/Oct" gives that entry's index.
                CSysMess.Dm.HpList[_chn].Type = (byte)ix;
                // Picking a family always turns the filter back on, even if its slope showed
                // "OFF".
                CSysMess.Dm.HpList[_chn].Bypass = 0;
                chnid = byte.Parse(_chn.Replace("Out", ""));
                AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.HpList[_chn], true, ref res);
                if (dualChn != "")
                {
                    CSysMess.Dm.HpList[dualChn] = CSysMess.Dm.HpList[_chn].Copy();
                    chnid = byte.Parse(dualChn.Replace("Out", ""));
                    AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.HpList[dualChn], true, ref res);
                }
            }
            else
            {
                int ix = lstSolpe.IndexOf(solpe_L.Text);
                if (ix < 0) solpe_L.Text = lstSolpe[0];
                string tpe = xItem.Name + "_" + solpe_L.Text;
                ix = this.hltpList.IndexOf(tpe);
                CSysMess.Dm.LpList[_chn].Bypass = 0;
                CSysMess.Dm.LpList[_chn].Type = (byte)ix;
                chnid = byte.Parse(_chn.Replace("Out", ""));
                AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.LpList[_chn], true, ref res);
                if (dualChn != "")
                {
                    CSysMess.Dm.LpList[dualChn] = CSysMess.Dm.LpList[_chn].Copy();
                    chnid = byte.Parse(dualChn.Replace("Out", ""));
                    AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.LpList[dualChn], true, ref res);
                }
            }
            // Frm002 is looked up among the open forms on every change, so it is expected to be
            // open while this panel is used.
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.RefreshHlp();
        }

        /// <summary>
        /// Rebuilds the slope menu for the family shown on the clicked button, then opens it below
        /// that button.
        /// </summary>
        private void btn_slope_Click(object sender, EventArgs e)
        {
            MyBaseButton xBtn = sender as MyBaseButton;
            List<string> lstSolpe = new List<string>();
            if (xBtn.Name.Contains("H"))
            {
                if (type_H.Par.ToString() == "ButterWorth")
                {
                    lstSolpe = bwList;
                }
                else if (type_H.Par.ToString() == "Bessel")
                {
                    lstSolpe = bsList;
                }
                else if (type_H.Par.ToString() == "Linkwitz")
                {
                    lstSolpe = lwList;
                }
            }
            else
            {
                if (type_L.Par.ToString() == "ButterWorth")
                {
                    lstSolpe = bwList;
                }
                else if (type_L.Par.ToString() == "Bessel")
                {
                    lstSolpe = bsList;
                }
                else if (type_L.Par.ToString() == "Linkwitz")
                {
                    lstSolpe = lwList;
                }
            }
            // Items are recreated on each open, because the list depends on the current family of
            // that filter.
            this.pMenu_Solpe.Items.Clear();
            this.pMenu_Solpe.Height = 5;
            ToolStripMenuItem xTool = new ToolStripMenuItem();
            xTool.AutoSize = false;
            // Item size and font are scaled by AppCommon.NewX/NewY, matching the current UI scale.
            xTool.Size = new System.Drawing.Size((int)(101 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
            xTool.Font = new System.Drawing.Font(xTool.Font.Name, 9f * AppCommon.NewY, xTool.Font.Style, xTool.Font.Unit);
            // "OFF" is always the first item. slope_Click treats that Name as a bypass request.
            xTool.Name = "OFF";
            xTool.Text = "OFF"; xTool.Click += new EventHandler(slope_Click);
            pMenu_Solpe.Height += xTool.Height;
            this.pMenu_Solpe.Items.Add(xTool);
            foreach (string an in lstSolpe)
            {
                xTool = new ToolStripMenuItem();
                xTool.AutoSize = false;
                xTool.Name = an; xTool.Text = an; 
                xTool.Size = new System.Drawing.Size((int)(101 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
                xTool.Font = new System.Drawing.Font(xTool.Font.Name, 9f * AppCommon.NewY, xTool.Font.Style, xTool.Font.Unit);
                xTool.Click += new EventHandler(slope_Click);
                this.pMenu_Solpe.Items.Add(xTool);
                pMenu_Solpe.Height += xTool.Height;
                // Menu height is 5 plus the sum of item heights. Width is set from a slope item
                // and stays unchanged if the family has no slopes.
                pMenu_Solpe.Width = xTool.Width + 1;
            }
            this.pMenu_Solpe.Show(xBtn, 0, xBtn.Height + 1);
        }

        /// <summary>
        /// Applies a chosen slope, or "OFF", to the filter whose button opened the slope menu. It
        /// sends the result for _chn and the linked output and redraws Frm002.
        /// </summary>
        private void slope_Click(object sender, EventArgs e)
        {
            string dualChn = AppCommon.FindOtherChannel(_chn);
            byte[] res = null;
            byte chnid;
            ToolStripMenuItem xItem = sender as ToolStripMenuItem;
            MyBaseButton xBtn = this.pMenu_Solpe.SourceControl as MyBaseButton;
            // The button text is updated first, because the type code below is built from it.
            xBtn.Text = xItem.Name;
            if (xBtn.Name.Contains("H"))
            {
                if (xItem.Name == "OFF")
                {
                    // "OFF" only sets Bypass, so the stored Type, and with it the slope, returns
                    // when the filter is enabled again.
                    CSysMess.Dm.HpList[_chn].Bypass = 1;
                    chnid = byte.Parse(_chn.Replace("Out", ""));
                    AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.HpList[_chn], true, ref res);
                }
                else
                {
                    // Family key from Par plus the chosen slope, for example
                    // "ButterWorth_12dB/Oct", looked up in hltpList.
                    string tpe = type_H.Par.ToString() + "_" + xBtn.Text;
                    int ix = this.hltpList.IndexOf(tpe);
                    CSysMess.Dm.HpList[_chn].Type = (byte)ix;
                    CSysMess.Dm.HpList[_chn].Bypass = 0;
                    chnid = byte.Parse(_chn.Replace("Out", ""));
                    AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.HpList[_chn], true, ref res);
                }
                // The linked output gets a copy of the final state, whether the choice was bypass
                // or a new type.
                if (dualChn != "")
                {
                    CSysMess.Dm.HpList[dualChn] = CSysMess.Dm.HpList[_chn].Copy();
                    chnid = byte.Parse(dualChn.Replace("Out", ""));
                    AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.HpList[dualChn], true, ref res);
                }
            }
            else
            {
                if (xItem.Name == "OFF")
                {
                    CSysMess.Dm.LpList[_chn].Bypass = 1;
                    chnid = byte.Parse(_chn.Replace("Out", ""));
                    AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.LpList[_chn], true, ref res);
                }
                else
                {
                    string tpe = type_L.Par.ToString() + "_" + xBtn.Text;
                    int ix = this.hltpList.IndexOf(tpe);
                    CSysMess.Dm.LpList[_chn].Type = (byte)ix;
                    CSysMess.Dm.LpList[_chn].Bypass = 0;
                    chnid = byte.Parse(_chn.Replace("Out", ""));
                    AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.LpList[_chn], true, ref res);
                }
                if (dualChn != "")
                {
                    CSysMess.Dm.LpList[dualChn] = CSysMess.Dm.LpList[_chn].Copy();
                    chnid = byte.Parse(dualChn.Replace("Out", ""));
                    AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.LpList[dualChn], true, ref res);
                }
            }
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.RefreshHlp();
        }

        /// <summary>
        /// Gain goes into the model for _chn and the linked output at once. Sending waits for
        /// tm_Gain, whose interval is 200 ms.
        /// </summary>
        private void tBar_ValueChanged(object sender, EventArgs e)
        {
            CSysMess.Dm.ChGainList[_chn].Gain = tBar.DevValue;
            string dualChn = AppCommon.FindOtherChannel(_chn);
            if (dualChn != "") CSysMess.Dm.ChGainList[dualChn].Gain = tBar.DevValue;
            tm_Gain.Enabled = true;
        }

        private void tBar_ThdValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mute is sent at once for _chn only, then Frm001 is asked to redraw its mute state for
        /// this output.
        /// </summary>
        private void tBar_MuteButtonClick(object sender, EventArgs e)
        {
            CSysMess.Dm.ChGainList[_chn].Mute = tBar.MuteValue;
            byte[] res=null;
            byte chnid = byte.Parse(_chn.Replace("Out", ""));
            AmFunBuild.ChGainSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.ChGainList[_chn], true, ref res);
            Frm001 frm = AppCommon.OpenForm["Frm001"] as Frm001;
            frm.RefreshMute(_chn);
        }

        /// <summary>
        /// Phase is sent at once and only for _chn. The linked output's phase is left as it is.
        /// </summary>
        private void tBar_PhaseButtonClick(object sender, EventArgs e)
        {
            CSysMess.Dm.ChGainList[_chn].Phase = tBar.PhaseValue;
            byte[] res = null;
            byte chnid = byte.Parse(_chn.Replace("Out", ""));
            AmFunBuild.ChGainSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.ChGainList[_chn], true, ref res);
        }

        /// <summary>
        /// One-shot send of the gain record for _chn and then for the linked output, using the
        /// model values at fire time.
        /// </summary>
        private void tm_Gain_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm_Gain.Enabled = false;
            byte[] res = null;
            byte chnid = byte.Parse(_chn.Replace("Out", ""));
            AmFunBuild.ChGainSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.ChGainList[_chn], true, ref res);
            string dualChn = AppCommon.FindOtherChannel(_chn);
            if (dualChn != "")
            {
                chnid = byte.Parse(dualChn.Replace("Out", ""));
                AmFunBuild.ChGainSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.ChGainList[dualChn], true, ref res);
            }
        }

        /// <summary>
        /// After confirmation with message M0004, the EQ reset is done by Frm002. This panel
        /// changes no state itself.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            if (AppCommon.ShowYesNoQuestion("M0004") != DialogResult.Yes) return;
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.ResetEq();
        }

        /// <summary>
        /// Toggle: if every band is bypassed, asks Frm002 to enable them all. Otherwise it bypasses
        /// all of them.
        /// </summary>
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            bool bp = _allbp ? false : true;
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.BypassEq(bp);
            // Recomputed from the model afterwards, so the colour reflects what Frm002 actually
            // stored.
            SetBypass();
        }

        /// <summary>
        /// Switches the EQ mode through Frm002. Message M0011 must be confirmed only when _isGeq is
        /// about to become true; switching back needs no confirmation.
        /// </summary>
        private void btn_Peq_Click(object sender, EventArgs e)
        {
            if (!_isGeq)
            {
                if (AppCommon.ShowYesNoQuestion("M0011") != DialogResult.Yes) return;
            }
            bool a = _isGeq;
            _isGeq = a ? false : true;
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.SetEqMode(_isGeq);
            // Red marks the mode where _isGeq is true, and the label text follows via C0001/C0002.
            btn_Peq.ForeColor = _isGeq ? Color.Red : Color.DarkGray;
            btn_Peq.Text = _isGeq ? AppCommon.GetText("C0001") : AppCommon.GetText("C0002");
        }

        /// <summary>
        /// Sets _allbp to true only when every EQ band of _chn has Bypass 1, and colours btn_Bypass
        /// red in that case. No bands also gives true.
        /// </summary>
        public void SetBypass()
        {
            _allbp = true;
            // Bands are read by integer index 0 to Count-1, so the band keys are expected to be
            // exactly those integers.
            for (int i = 0; i < CSysMess.Dm.EqList[_chn].Keys.Count; i++)
            {
                if (CSysMess.Dm.EqList[_chn][i].Bypass == 1)
                {
                    continue;
                }
                else
                {
                    _allbp = false;
                    break;
                }
            }
            btn_Bypass.ForeColor = _allbp ? Color.Red : Color.DarkGray;
        }

        /// <summary>
        /// Dispatches on the control's Name. The TimeOn control wired in the designer takes the
        /// second case. Its range is 0–10000 ms, which fits a short, and the value is sent later by
        /// tm_Rem.
        /// </summary>
        private void rem_ValueChanged(object sender, EventArgs e)
        {
            UpDownText xNum = sender as UpDownText;
            switch (xNum.Name)
            {
                case "TimeOff":
                    CSysMess.Dm.RemDelay.TimeOff = (short)xNum.Value;
                    break;
                case "TimeOn":
                    CSysMess.Dm.RemDelay.TimeOn = (short)xNum.Value;
                    break;
            }
            tm_Rem.Channel = "Out";
            tm_Rem.Enabled = true;
        }

        /// <summary>
        /// One-shot send of the whole delay record, with the values held in the model when the
        /// timer fires.
        /// </summary>
        private void tm_Rem_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm_Rem.Enabled = false;
            byte[] res = null;
            AmFunBuild.RemDelaySet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.RemDelay, true, ref res);
        }
   
        /// <summary>
        /// The noise gate is a device-wide setting (–120 to –60 dB in the designer). It is written
        /// and sent on every change, with no timer.
        /// </summary>
        private void upTxt_Ng_ValueChanged(object sender, EventArgs e)
        {
            CSysMess.Dm.NoiseGate.Thd = (short)upTxt_Ng.Value;
            byte[] res = null;
            AmFunBuild.NoiseGateSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.NoiseGate, true, ref res);
        }

		/// <summary>
		/// Only the type menu is resized here. The slope menu gets its size each time
		/// btn_slope_Click builds it.
		/// </summary>
		private void Frm004_Resize(object sender, EventArgs e)
		{
			#region #### 弹出菜单尺寸 ####
			AppCommon.SetMenuSize(pMenu_Type, 5);
			#endregion ==== 弹出菜单尺寸 ====
		}

        #endregion ==== Public Function ====

        #region ---------- 多语工具 ----------
        /// <summary>
        /// Reapplies every label from the current language texts and rebuilds _dicTypeList. Run it
        /// after RefreshForm has set the Par keys on the type buttons, or Par.ToString() fails.
        /// </summary>
        public void SetLanguage()
        {
            myLable9.Text = AppCommon.GetText("C0056");
            myLable10.Text = AppCommon.GetText("C0057");
            btn_Reset.Text = AppCommon.GetText("C0008");
            btn_Bypass.Text = AppCommon.GetText("C0009");
            btn_Peq.Text = this._isGeq ? AppCommon.GetText("C0001") : AppCommon.GetText("C0002");
            myLable4.Text = AppCommon.GetText("C0084");
            myLable3.Text = AppCommon.GetText("C0085");
            myLable5.Text = AppCommon.GetText("C0086");
            myLable8.Text = AppCommon.GetText("C0084");
            myLable7.Text = AppCommon.GetText("C0085");
            myLable6.Text = AppCommon.GetText("C0086");
            myLable1.Text = AppCommon.GetText("C0087");
            myLable2.Text = AppCommon.GetText("C0088");
            myLable20.Text = AppCommon.GetText("C0090");
            myLable18.Text = AppCommon.GetText("C0091");
            myLable19.Text = AppCommon.GetText("C0092");
            myLable17.Text = AppCommon.GetText("C0091");
            this._dicTypeList.Clear();
            string a = AppCommon.GetText("C0094");
            foreach (string x in a.Split(';'))
            {
                string[] y = x.Split('|');
                this._dicTypeList.Add(y[0], y[1]);
            }
            // Labels are rebuilt from the stored keys, because Text holds the translation from the
            // previous language.
            type_H.Text = this._dicTypeList[this.type_H.Par.ToString()];
            type_L.Text = this._dicTypeList[this.type_L.Par.ToString()];
            // Menu item Names match the family keys in C0094, so each item is relabelled by its
            // own Name.
            ButterWorth.Text = _dicTypeList[ButterWorth.Name];
            Bessel.Text = _dicTypeList[Bessel.Name];
            Linkwitz.Text = _dicTypeList[Linkwitz.Name];
        }
        #endregion ==== 多语工具 ====

        #region 防闪烁
        /// <summary>
        /// Adds one extended window style bit to the creation parameters of every window handle
        /// this form creates.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; return cp;
            }
        }
        #endregion ==== 防闪烁 ====

    }
}
