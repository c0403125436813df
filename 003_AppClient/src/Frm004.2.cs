/*
 * Per-output settings panel that shows the shared device model CSysMess.Dm in its controls and
 * pushes user edits back to that model and to the amplifier through AmFunBuild. InitilFrom must
 * run before anything else, because it builds the filter-type tables that RefreshForm, RefreshFc
 * and the menu handlers index into. Setting Chn picks the output and redraws. Crossover frequency,
 * gain and power-on delay edits reach the model immediately and are sent later from timer
 * handlers; other edits are sent at once. Crossover and gain settings are mirrored to the output
 * returned by AppCommon.FindOtherChannel, when there is one.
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
        /// Selected output key such as "Out1". Assignment always calls RefreshForm, which throws if
        /// InitilFrom has not yet filled the type tables.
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
        /// Output key "Out" plus a number. Handlers remove "Out" and parse the rest as the device
        /// channel byte.
        /// </summary>
        private string _chn = "Out0";
        /// <summary>
        /// EQ mode flag toggled by btn_Peq_Click and kept across InitilFrom calls.
        /// </summary>
        private bool _isGeq = false;
        /// <summary>
        /// Filter type codes written "Family_Slope". The Type byte in HpList/LpList is an index
        /// into this list, so Type 0 is its first entry.
        /// </summary>
        private List<string> hltpList = new List<string>();
        /// <summary>
        /// Per-family slope names taken from hltpList, used to fill the slope menu and to check
        /// slopes when the family changes.
        /// </summary>
        private List<string> bwList = new List<string>();
        private List<string> lwList = new List<string>();
        private List<string> bsList = new List<string>();
        /// <summary>
        /// Second '|' part of the product's typelist, stored as a list.
        /// </summary>
        private List<string> EqhltpList = new List<string>();
        /// <summary>
        /// Family key to translated label, for example "Linkwitz" to its display text. Buttons
        /// store the key in Par and show the label in Text.
        /// </summary>
        private Dictionary<string, string> _dicTypeList = new Dictionary<string, string>();
        /// <summary>
        /// True when every EQ band of the current output is bypassed. It decides the direction of
        /// the next bypass toggle.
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
                // The three designer menu items share type_Click, which tells them apart by Name.
                foreach (ToolStripMenuItem x in pMenu_Type.Items) x.Click += new EventHandler(type_Click);
                AppCommon.SetMenuTag(pMenu_Type);
                // Whole-number display, so the values cast to short in the handlers carry no
                // hidden fraction.
                TimeOn.Places = 0;
                upTxt_Ng.Places = 0;
                ReadLogo();
            }
        }

        /// <summary>
        /// Shows logo2.png from the program folder when present. Failures are swallowed and the
        /// picture box stays hidden.
        /// </summary>
        private void ReadLogo()
        {
            try
            {
                string filepath = Application.StartupPath + "\\logo2.png";
                if (!System.IO.File.Exists(filepath)) return;
                Image image = Image.FromFile(filepath);
                // Drawing into a fresh Bitmap and disposing the original frees the file, which
                // Image.FromFile otherwise keeps locked.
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
        /// Returns to Out0 and rebuilds the type tables for the connected product. It is needed
        /// before Chn or RefreshForm is used, and again after the product changes.
        /// </summary>
        public void InitilFrom()
        {
            _chn = "Out0";
            hltpList.Clear();
            bwList.Clear();
            lwList.Clear();
            bsList.Clear();

            // Finds the device table row for the connected product id.
            DataRow[] rows = AppCommon.DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId + "'");
            // With no matching row, the slope lists stay cleared and hltpList keeps whatever it
            // held before.
            if (rows.Length == 0) return;
            string line = rows[0]["typelist"].ToString().Replace("\n", "");
            // Layout is "filter types|EQ types", both comma-separated, after newlines are removed.
            string[] vss = line.Split('|');
            string[] vs1 = vss[0].Split(',');
            hltpList = vs1.ToList();
            EqhltpList = vss[1].Split(',').ToList();
            foreach (string t in vs1)
            {
                // Example: "ButterWorth_12dB/Oct" yields family "ButterWorth" and slope
                // "12dB/Oct", which is appended to bwList.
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
            // C0094 holds "key|display" pairs separated by ';'. A repeated key makes Add throw.
            string a = AppCommon.GetText("C0094");
            foreach (string x in a.Split(';'))
            {
                string[] y = x.Split('|');
                _dicTypeList.Add(y[0], y[1]);
            }
        }

        /// <summary>
        /// Redraws all controls for _chn from the model: crossover, delay, noise gate, channel
        /// label, versions, EQ bypass colour, gain, and the permission overlay.
        /// </summary>
        public void RefreshForm()
        {
            // The Type byte must be a valid index into hltpList.
            string n1 = hltpList[(int)CSysMess.Dm.HpList[_chn].Type];
            string n2 = hltpList[(int)CSysMess.Dm.LpList[_chn].Type];
            string[] vs1 = n1.Split('_');
            string[] vs2 = n2.Split('_');

            // Par keeps the neutral family key that later handlers compare, while Text is the
            // translated label.
            type_H.Par = vs1[0]; type_L.Par = vs2[0];
            type_H.Text = _dicTypeList[vs1[0]];
            type_L.Text = _dicTypeList[vs2[0]];
            solpe_H.Text = vs1[1]; solpe_L.Text = vs2[1];
            // RefreshFc afterwards shows "OFF" for any bypassed filter.
            RefreshFc();
            
            TimeOn.Value = CSysMess.Dm.RemDelay.TimeOn;
            upTxt_Ng.Value = CSysMess.Dm.NoiseGate.Thd;

            // For example, "Out0" gives 0 and is labelled "CH 1".
            byte id = byte.Parse(_chn.Replace("Out", ""));
            tBar.ChText = "CH " + (id + 1);

            #region ---> 软件及固件版本 <---
            lbl_SoftVer.Text = CSysMess.Ver;
            lbl_SoftDate.Text = CSysMess.VerDate;
            // Firmware details come from the device info only while online. Otherwise both labels
            // are blanked.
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
                // Overlay hidden for presets above 4, in admin mode, or while offline.
                lbl_Qx.Visible = false;
            }
            else
            {
                // Otherwise the label is moved onto the form, stretched from myPanel3 across
                // almost the full width and brought to front, covering the controls under it.
                lbl_Qx.Parent = this;
                lbl_Qx.Left = myPanel3.Left;
                lbl_Qx.Top = myPanel3.Top;
                lbl_Qx.Width = this.Width-2;
                lbl_Qx.Height = myPanel3.Height;
                lbl_Qx.Visible = true;
                lbl_Qx.BringToFront();
            }
        }

        /// <summary>
        /// Updates tBar only when chn is the output on display, so other forms may call it for any
        /// channel.
        /// </summary>
        public void RefeshGain(string chn)
        {
            if (chn != _chn) return;
            tBar.PhaseValue = CSysMess.Dm.ChGainList[chn].Phase;
            tBar.MuteValue = CSysMess.Dm.ChGainList[chn].Mute;
            tBar.DevValue = CSysMess.Dm.ChGainList[chn].Gain;
        }

        /// <summary>
        /// Redraws only the crossover area: family labels, slope labels or "OFF", and both cut-off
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
            // Bypass 0 shows the slope name. Any other value shows "OFF".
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
        /// Shared handler for both frequency boxes. It writes the model, mirrors the linked output,
        /// redraws Frm002 and this section, and arms tmHlp.
        /// </summary>
        private void upTxt_ValueChanged(object sender, EventArgs e)
        {
            UpDownText xNum = sender as UpDownText;
            string dualChn = AppCommon.FindOtherChannel(_chn);
            // The test relies on "upTxt_H" containing an upper-case H and "upTxt_L" not containing
            // one.
            if (xNum.Name.Contains("H"))
            {
                // Rounds the float value to the nearest integer, ties to even. For example, 1000.6
                // gives 1001.
                CSysMess.Dm.HpList[_chn].Fc = Convert.ToUInt16(xNum.Value);
                // A high-pass at 20 Hz or below, the designer minimum, is stored as bypassed. 20
                // gives 1 and 25 gives 0.
                CSysMess.Dm.HpList[_chn].Bypass = (CSysMess.Dm.HpList[_chn].Fc <= 20 ? (byte)1 : (byte)0);
                // The linked output receives its own copy, not a shared reference.
                if (dualChn != "") CSysMess.Dm.HpList[dualChn] = CSysMess.Dm.HpList[_chn].Copy();
                // Read by tmHlp_Elapsed to pick which filters to send. Pending edits are combined.
                tmHlp.HlpfType = (tmHlp.Enabled && tmHlp.HlpfType != "H") ? "HL" : "H";
            }
            else
            {
                CSysMess.Dm.LpList[_chn].Fc = Convert.ToUInt16(xNum.Value);
                // The low-pass counts as bypassed at 20000 Hz or above, the designer maximum.
                CSysMess.Dm.LpList[_chn].Bypass=(CSysMess.Dm.LpList[_chn].Fc>=20000?(byte)1:(byte)0);
                if (dualChn != "") CSysMess.Dm.LpList[dualChn] = CSysMess.Dm.LpList[_chn].Copy();
                tmHlp.HlpfType = (tmHlp.Enabled && tmHlp.HlpfType != "L") ? "HL" : "L";
            }
            //-------------------------------------
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.RefreshHlp();
            RefreshFc();
            // The device write is left to tmHlp_Elapsed, which uses model values as they are when
            // it fires.
            tmHlp.Enabled = true;
        }

        /// <summary>
        /// Fires on the form thread (SynchronizingObject is this form). It sends the selected
        /// filter for _chn and then for the linked output.
        /// </summary>
        private void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Switched off first, so each arming sends once.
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
                    // Copied again so the linked output matches _chn at the moment of sending.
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
        /// Shows the family menu below the clicked button. That button becomes the SourceControl
        /// that type_Click reads.
        /// </summary>
        private void btn_type_Click(object sender, EventArgs e)
        {
            MyBaseButton xBtn = sender as MyBaseButton;
            this.pMenu_Type.Show(xBtn, 0, xBtn.Height + 1);
        }

        /// <summary>
        /// Sets the family of the filter whose button opened the menu. The filter is enabled and
        /// sent for _chn and the linked output, then Frm002 redraws.
        /// </summary>
        private void type_Click(object sender, EventArgs e)
        {
            string dualChn = AppCommon.FindOtherChannel(_chn);
            byte[] res = null;
            byte chnid;
            ToolStripMenuItem xItem = sender as ToolStripMenuItem;
            MyBaseButton xBtn = this.pMenu_Type.SourceControl as MyBaseButton;
            // Translated name is shown, and the key is kept in Par for building type codes.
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
                // The slope is kept if the new family has it. Otherwise the family's first slope
                // is taken, so the list must not be empty.
                int ix = lstSolpe.IndexOf(solpe_H.Text);
                if (ix < 0) solpe_H.Text = lstSolpe[0];
                string tpe = xItem.Name + "_" + solpe_H.Text;
                ix = this.hltpList.IndexOf(tpe);
                // The code is the index of "Family_Slope" in hltpList.
                CSysMess.Dm.HpList[_chn].Type = (byte)ix;
                // Choosing a family always re-enables the filter, even from "OFF".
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
            // Frm002 must be open, because it is fetched from the open-forms table and used
            // directly.
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.RefreshHlp();
        }

        /// <summary>
        /// Fills the slope menu for the family on the clicked button, then shows it below that
        /// button.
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
            // The menu is rebuilt on every open, since its content depends on the filter's current
            // family.
            this.pMenu_Solpe.Items.Clear();
            this.pMenu_Solpe.Height = 5;
            ToolStripMenuItem xTool = new ToolStripMenuItem();
            xTool.AutoSize = false;
            // Sizes and font follow the UI scale factors AppCommon.NewX/NewY.
            xTool.Size = new System.Drawing.Size((int)(101 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
            xTool.Font = new System.Drawing.Font(xTool.Font.Name, 9f * AppCommon.NewY, xTool.Font.Style, xTool.Font.Unit);
            // The "OFF" item is always present and listed first. slope_Click treats this Name as a
            // bypass request.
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
                // Height is 5 plus the item heights. Width follows a slope item and keeps its old
                // value when the family has no slopes.
                pMenu_Solpe.Width = xTool.Width + 1;
            }
            this.pMenu_Solpe.Show(xBtn, 0, xBtn.Height + 1);
        }

        /// <summary>
        /// Applies the chosen slope or "OFF" to the filter whose button opened the menu. It sends
        /// that filter for _chn and the linked output, then redraws Frm002.
        /// </summary>
        private void slope_Click(object sender, EventArgs e)
        {
            string dualChn = AppCommon.FindOtherChannel(_chn);
            byte[] res = null;
            byte chnid;
            ToolStripMenuItem xItem = sender as ToolStripMenuItem;
            MyBaseButton xBtn = this.pMenu_Solpe.SourceControl as MyBaseButton;
            // Set first, because the type code below is built from the button text.
            xBtn.Text = xItem.Name;
            if (xBtn.Name.Contains("H"))
            {
                if (xItem.Name == "OFF")
                {
                    // Bypass only, with Type left as it is, so re-enabling brings back the
                    // previous slope.
                    CSysMess.Dm.HpList[_chn].Bypass = 1;
                    chnid = byte.Parse(_chn.Replace("Out", ""));
                    AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.HpList[_chn], true, ref res);
                }
                else
                {
                    // Family key from Par joined with the slope, for example "Bessel_12dB/Oct",
                    // then looked up in hltpList.
                    string tpe = type_H.Par.ToString() + "_" + xBtn.Text;
                    int ix = this.hltpList.IndexOf(tpe);
                    CSysMess.Dm.HpList[_chn].Type = (byte)ix;
                    CSysMess.Dm.HpList[_chn].Bypass = 0;
                    chnid = byte.Parse(_chn.Replace("Out", ""));
                    AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.HpList[_chn], true, ref res);
                }
                // The linked output always gets the final state, whichever branch ran.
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
        /// Gain is written for _chn and the linked output at once. tm_Gain (200 ms) does the
        /// sending.
        /// </summary>
        private void tBar_ValueChanged(object sender, EventArgs e)
        {
            CSysMess.Dm.ChGainList[_chn].Gain = tBar.DevValue;
            string dualChn = AppCommon.FindOtherChannel(_chn);
            if (dualChn != "") CSysMess.Dm.ChGainList[dualChn].Gain = CSysMess.Dm.ChGainList[_chn].Gain;
            tm_Gain.Enabled = true;
        }

        private void tBar_ThdValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mute is sent at once for _chn alone, then Frm001 redraws the mute state of this output.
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
        /// Phase is sent at once for _chn only. The linked output's phase is not changed.
        /// </summary>
        private void tBar_PhaseButtonClick(object sender, EventArgs e)
        {
            CSysMess.Dm.ChGainList[_chn].Phase = tBar.PhaseValue;
            byte[] res = null;
            byte chnid = byte.Parse(_chn.Replace("Out", ""));
            AmFunBuild.ChGainSet(CSysMess.Dm.DevInfo.ProId, 0, chnid, CSysMess.Dm.ChGainList[_chn], true, ref res);
        }

        /// <summary>
        /// One-shot send of the gain records for _chn and the linked output, using the model values
        /// at fire time.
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
        /// Once M0004 is confirmed, the reset itself is done by Frm002.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            if (AppCommon.ShowYesNoQuestion("M0004") != DialogResult.Yes) return;
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.ResetEq();
        }

        /// <summary>
        /// If all bands are bypassed this enables them. Otherwise it bypasses them all, through
        /// Frm002.
        /// </summary>
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            bool bp = _allbp ? false : true;
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.BypassEq(bp);
            // Recomputed from the model so the button colour matches what Frm002 stored.
            SetBypass();
        }

        /// <summary>
        /// Switches EQ mode through Frm002. Confirmation M0011 is asked only when _isGeq goes from
        /// false to true.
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
            // Red while _isGeq is true. The label text comes from C0001 or C0002.
            btn_Peq.ForeColor = _isGeq ? Color.Red : Color.DarkGray;
            btn_Peq.Text = _isGeq ? AppCommon.GetText("C0001") : AppCommon.GetText("C0002");
        }

        /// <summary>
        /// _allbp ends true only if every band of _chn has Bypass 1, or there are no bands, and
        /// btn_Bypass turns red in that case.
        /// </summary>
        public void SetBypass()
        {
            _allbp = true;
            // Bands are accessed by index 0 to Count-1, which assumes the band keys are those
            // integers.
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
        /// Chooses the field by the control's Name. The designer wires only TimeOn, whose 0–10000
        /// ms range fits a short. The send is left to tm_Rem.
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
        /// One-shot send of the full delay record as it stands in the model.
        /// </summary>
        private void tm_Rem_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm_Rem.Enabled = false;
            byte[] res = null;
            AmFunBuild.RemDelaySet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.RemDelay, true, ref res);
        }
   
        /// <summary>
        /// Device-wide noise gate, –120 to –60 dB in the designer. Each change is written and sent
        /// immediately, with no timer.
        /// </summary>
        private void upTxt_Ng_ValueChanged(object sender, EventArgs e)
        {
            CSysMess.Dm.NoiseGate.Thd = (short)upTxt_Ng.Value;
            byte[] res = null;
            AmFunBuild.NoiseGateSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.NoiseGate, true, ref res);
        }

		/// <summary>
		/// Resizes the type menu. The slope menu is sized whenever btn_slope_Click rebuilds it.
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
        /// Refreshes all labels in the current language and rebuilds _dicTypeList. RefreshForm must
        /// have set the type buttons' Par keys beforehand.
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
            // The labels are rebuilt from the stored keys, because Text still holds the old
            // language.
            type_H.Text = this._dicTypeList[this.type_H.Par.ToString()];
            type_L.Text = this._dicTypeList[this.type_L.Par.ToString()];
            // Each menu item's Name equals its family key, so it is relabelled from that Name.
            ButterWorth.Text = _dicTypeList[ButterWorth.Name];
            Bessel.Text = _dicTypeList[Bessel.Name];
            Linkwitz.Text = _dicTypeList[Linkwitz.Name];
        }
        #endregion ==== 多语工具 ====

        #region 防闪烁
        /// <summary>
        /// Adds one extended window style bit to the creation parameters whenever this form's
        /// window handle is created.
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
