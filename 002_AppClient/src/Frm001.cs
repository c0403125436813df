/*
 * Manages the output-channel strip: one ChCtr button per output in CSysMess.Dm.OutModeList, the
 * selected output held in _chn, and hosted child forms kept pointed at that output. The Menu_Fc
 * context menu assigns a site, side and speaker triple to an output. Hovering a group first
 * disables combinations other outputs hold; picking one updates the shared model, the OutSetDt row
 * and the crossover defaults, then builds device packets. DefaultOut and ClearOut rewrite every
 * output and stream their packets through _datalist, sending one more for each device reply that
 * DataReceived sees while _isRead is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinCtls;
using DevOpt;

namespace AppClient
{
    public partial class Frm001 : AppClient.BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Setting the channel also repaints the Actived and Linked marks, so a ChCtr named by the
        /// value must already exist in pnl_Ch; SetActived looks the button up in pnl_Ch.Controls by
        /// that name.
        /// </summary>
        public string Chn
        {
            get { return _chn; }
            set
            {
                _chn = value;
                SetActived();
            }
        }

        /// <summary>
        /// Name of the selected output, always "Out" plus a number. Several handlers strip "Out"
        /// and parse the rest as a byte, so "Out3" becomes output index 3.
        /// </summary>
        string _chn = "Out0";
        /// <summary>
        /// Device packets waiting to be sent during a DefaultOut or ClearOut batch; DataReceived
        /// dequeues one per device reply.
        /// </summary>
        Queue<byte[]> _datalist = new Queue<byte[]>();
        /// <summary>
        /// True only while a batch from _datalist is in flight. DataReceived ignores replies while
        /// it is false, so replies to other sends do not move the progress bar.
        /// </summary>
        bool _isRead = false;

        /// <summary>
        /// Each child form is hosted as a docked control rather than a window, which needs TopLevel
        /// set to false before it is added to a panel. The click handlers below find these forms
        /// again through their fixed keys in AppCommon.OpenForm.
        /// </summary>
        public Frm001()
        {
            InitializeComponent();

            Frm002 frm2 = new Frm002();
            frm2.TopLevel = false;
            frm2.BackColor = Color.Transparent;
            frm2.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm002", frm2);
            this.pnl_Eq.Controls.Add(frm2);
            frm2.Show();

            Frm003 frm3 = new Frm003();
            frm3.TopLevel = false;
            frm3.BackColor = Color.Transparent;
            frm3.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm003", frm3);
            this.pnl_Left.Controls.Add(frm3);
            frm3.Show();

            Frm004 frm4 = new Frm004();
            frm4.TopLevel = false;
            frm4.BackColor = Color.Transparent;
            frm4.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm004", frm4);
            this.pnl_Hl.Controls.Add(frm4);
            frm4.Show();

            // Every group item except ts_0 refreshes its sub-items' Enabled state on hover, and
            // every sub-item routes to fc_Click. ts_0 has no sub-items, and the designer wires its
            // click to ts_0_Click.
            foreach (ToolStripMenuItem item in Menu_Fc.Items)
            {
                if (item.Name == "ts_0")
                    continue;
                item.MouseEnter += new EventHandler(item_MouseEnter);
                foreach (ToolStripMenuItem child in item.DropDownItems)
                {
                    child.Click += new EventHandler(fc_Click);
                }
            }
            // DataReceived is attached to an event on the UsbDataSend type, so it receives replies
            // for any traffic, not only for packets this form sends.
            UsbDataSend.DataReceived += new UsbDataSend.IoEvents(DataReceived);

            AppCommon.SetMenuTag(Menu_Fc);
        }

        public void InitilFrom()
        {
            // Assigns the field, not the Chn property, so SetActived does not run before the
            // buttons exist; InilitOutText then marks the first button active itself.
            _chn = "Out0";
            InilitOutText();
        }

        public void RefreshForm()
        {
            // Each button takes its text from its OutSetDt row and its mute state from ChGainList,
            // and an output with no row keeps its old text. The loop casts every child to ChCtr
            // without a type check, so it relies on InilitOutText having replaced the designer
            // placeholders with ChCtr buttons only.
            AppCommon.RefreshOutMode();
            foreach (Control ctrl in this.pnl_Ch.Controls)
            {
                ChCtr ct = ctrl as ChCtr;
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + ct.Name + "'");
                if (rows.Length == 0)
                    continue;
                ct.OutText = rows[0]["text"].ToString();
                ct.Actived = _chn == ct.Name;
                ct.Mute = CSysMess.Dm.ChGainList[ct.Name].Mute;
            }
            // The overlay label shows when the device is online, the current preset number is 4 or
            // less and the user is not a preset admin. It is moved onto the form so that one label
            // can cover the channel strip, the left panel and the EQ panel, which sit in different
            // parents; BringToFront keeps it above them.
            if (CSysMess.Dm.PstInfo.Current <= 4 && !CSysMess.PresetAdmin && CSysMess.Dm.Online)
            {
                lbl_Qx.Parent = this;
                lbl_Qx.Left = pnl_Left.Left;
                lbl_Qx.Top = pnl_Ch.Top;
                lbl_Qx.Width = pnl_Left.Width + pnl_Eq.Width;
                lbl_Qx.Height = pnl_Eq.Height + pnl_Ch.Height;
                lbl_Qx.Visible = true;
                lbl_Qx.BringToFront();
            }
            else
                lbl_Qx.Visible = false;
        }

        private void InilitOutText()
        {
            // The strip is rebuilt only when the number of outputs differs from the number of
            // child controls. The designer placeholders count too, so the first call always
            // rebuilds.
            int Outs = CSysMess.Dm.OutModeList.Keys.Count;
            if (pnl_Ch.Controls.Count == Outs)
                return;
            pnl_Ch.Controls.Clear();
            // Button width by output count; counts not listed keep 155 px. The count must not be
            // zero, because the spare width below is divided by it.
            int cw = 155;
            switch (Outs)
            {
                case 6: cw = 208; break;
                case 8: cw = 155; break;
                case 10: cw = 124; break;
                case 12: cw = 101; break;
                case 16: cw = 78; break;
                case 7:
                case 9:
                case 11: break;
                default:
                    break;
            }
            // The spare width is split into a gap per button (addtop) plus a centring offset from
            // the remainder. At the designer width of 1278 with 8 outputs of width 155, the spare
            // width is 38. The gap is 38/8 = 4, and the remainder 6 gives an offset of 3. Buttons
            // therefore start at x = 3 + 2 + 1 = 6, then 165, then 324.
            int addtop = (pnl_Ch.Width - Outs * cw) / Outs;
            int addleft = (pnl_Ch.Width - Outs * cw) % Outs / 2;
            for (int i = 0; i < Outs; i++)
            {
                ChCtr ch_out = new ChCtr();
                ch_out.Name = "Out" + i;
                ch_out.BackColor = Color.Transparent;
                ch_out.ChText = "CH " + (i + 1);
                ch_out.Width = cw;
                // Only the first button starts active and linked, which matches InitilFrom
                // resetting the selection to "Out0".
                ch_out.Actived = i == 0;
                ch_out.Linked = ch_out.Actived;
                ch_out.Location = new Point(addleft + addtop / 2 + 1 + (cw + addtop) * i, (pnl_Ch.Height - ch_out.Height) / 2);
                // Tag keeps the unscaled width, height, left, top and font size, captured before
                // the NewX and NewY scaling below changes them.
                ch_out.Tag = ch_out.Width + ":" + ch_out.Height + ":" + ch_out.Left + ":" + ch_out.Top + ":" + ch_out.Font.Size;
                AppCommon.SetTag(ch_out);
                ch_out.Width = (int)(ch_out.Width * AppCommon.NewX);
                ch_out.Height = (int)(ch_out.Height * AppCommon.NewY);
                ch_out.Left = (int)(ch_out.Left * AppCommon.NewX);
                ch_out.Top = (int)(ch_out.Top * AppCommon.NewY);
                AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, ch_out);
                ch_out.OutTextClick += new EventHandler(ct_OutTextClick);
                ch_out.TextClick += new EventHandler(ct_TextClick);
                ch_out.MuteClick += new EventHandler(ct_MuteClick);
                this.pnl_Ch.Controls.Add(ch_out);
            }
            // The context menu and its top-level items take the button width, so the menu lines up
            // under the button that opens it.
            Menu_Fc.Width = cw;
            foreach (ToolStripItem item in Menu_Fc.Items)
            {
                item.Width = cw - 1;
            }
        }

        /// <summary>
        /// Toggles mute between 0 and 1, with any nonzero value becoming 0. It then builds the gain
        /// packet for this output with the flag set to true and lets Frm004 redraw that channel's
        /// gain view.
        /// </summary>
        void ct_MuteClick(object sender, EventArgs e)
        {
            ChCtr ct = sender as ChCtr;
            CSysMess.Dm.ChGainList[ct.Name].Mute = CSysMess.Dm.ChGainList[ct.Name].Mute == 0 ? (byte)1 : (byte)0;
            byte[] data = null;
            // The output index is the button name without the "Out" prefix, so "Out5" gives 5;
            // this needs button names to stay in that form.
            byte out_site = byte.Parse(ct.Name.Replace("Out", ""));
            AmFunBuild.ChGainSet(CSysMess.Dm.DevInfo.ProId, (byte)0, out_site, CSysMess.Dm.ChGainList[ct.Name], true, ref data);
            Frm004 frm4 = AppCommon.OpenForm["Frm004"] as Frm004;
            frm4.RefeshGain(ct.Name);
        }

        /// <summary>
        /// Lets other forms push a mute change back to the strip; chn must name an existing button.
        /// </summary>
        public void RefreshMute(string chn)
        {
            ChCtr ct = this.pnl_Ch.Controls[chn] as ChCtr;
            ct.Mute = CSysMess.Dm.ChGainList[chn].Mute;
        }

        /// <summary>
        /// Selecting a button makes it the current output and points the child forms at it. Frm003
        /// and Frm002 are redrawn here, while Frm004 and Frm005 only receive the new Chn. This
        /// class never adds Frm005 to AppCommon.OpenForm, so Frm005 must be registered before any
        /// button is clicked.
        /// </summary>
        void ct_TextClick(object sender, EventArgs e)
        {
            ChCtr ct = sender as ChCtr;
            _chn = ct.Name;
            SetActived();
            Frm003 frm3 = AppCommon.OpenForm["Frm003"] as Frm003;
            frm3.Chn = ct.Name;
            frm3.RefreshForm();
            Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm2.Chn = ct.Name;
            frm2.RefreshForm();
            Frm004 frm4 = AppCommon.OpenForm["Frm004"] as Frm004;
            frm4.Chn = ct.Name;
            Frm005 frm5 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm5.Chn = ct.Name;
        }

        void ct_OutTextClick(object sender, EventArgs e)
        {
            ChCtr ct = sender as ChCtr;
            // The clicked button is stored in Menu_Fc.Tag before the menu opens. item_MouseEnter,
            // fc_Click and ts_0_Click all read the target output back from there.
            Menu_Fc.Tag = ct;
            Menu_Fc.Show(ct, 0, ct.Height);
        }

        /// <summary>
        /// Marks the button named by _chn as active and linked, and also marks the partner returned
        /// by AppCommon.FindOtherChannel as linked; every other button is cleared. The final lookup
        /// is by name and fails if no button has that name.
        /// </summary>
        public void SetActived()
        {
            string otherchn = AppCommon.FindOtherChannel(_chn);

            foreach (Control ctrl in this.pnl_Ch.Controls)
            {
                if (false == ctrl is ChCtr)
                    continue;
                ChCtr ct = ctrl as ChCtr;
                ct.Actived = _chn == ct.Name;
                ct.Linked = ct.Name == otherchn;
            }
            ChCtr ct2 = this.pnl_Ch.Controls[_chn] as ChCtr;
            ct2.Linked = true;
        }

        /// <summary>
        /// Sub-item names encode three numbers as ts_a_b_c. For groups 8 and 9 the last two fields
        /// are stored swapped: ts_3_8_1 gives Site 3, Side 1 and Spk 8, while ts_0_1_4 gives Site
        /// 0, Side 1 and Spk 4. item_MouseEnter queries OutSetDt with the same swap.
        /// </summary>
        void fc_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem it = sender as ToolStripMenuItem;
            ChCtr ct = Menu_Fc.Tag as ChCtr;
            string[] tag = it.Name.Split('_');
            byte Site = byte.Parse(tag[1]);
            byte Typ = byte.Parse(tag[2]);
            byte Val = byte.Parse(tag[3]);
            CSysMess.Dm.OutModeList[ct.Name].Side = Typ == 8 || Typ == 9 ? Val : Typ;
            CSysMess.Dm.OutModeList[ct.Name].Site = Site;
            CSysMess.Dm.OutModeList[ct.Name].Spk = Typ == 8 || Typ == 9 ? Typ : Val;
            // The channel's OutSetDt row is updated to mirror the model, including its display
            // text. The code assumes this row exists.
            DataRow[] dts = AppCommon.OutSetDt.Select("chn='" + ct.Name + "'");
            dts[0]["site"] = CSysMess.Dm.OutModeList[ct.Name].Site;
            dts[0]["side"] = CSysMess.Dm.OutModeList[ct.Name].Side;
            dts[0]["spk"] = CSysMess.Dm.OutModeList[ct.Name].Spk;
            dts[0]["text"] = dts[0]["text"] = AppCommon.SetOutName(CSysMess.Dm.OutModeList[ct.Name].Site, CSysMess.Dm.OutModeList[ct.Name].Side, CSysMess.Dm.OutModeList[ct.Name].Spk);

            // If DeviceDt has no row for the product, the change stays in the model and the table
            // only: no filters are set and nothing is sent.
            DataRow[] rows = AppCommon.DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId + "'");
            if (rows.Length == 0)
                return;
            ushort maxfc = ushort.Parse(rows[0]["maxfc"].ToString());

            // Crossover defaults come from the SpkSetDt row for the chosen Spk value, and that row
            // must exist. Both cutoff frequencies are capped at the device's maxfc, so a table
            // value above maxfc is sent as maxfc.
            DataRow[] rows2 = AppCommon.SpkSetDt.Select("spk=" + CSysMess.Dm.OutModeList[ct.Name].Spk);
            CSysMess.Dm.HpList[ct.Name].Bypass = Convert.ToByte(rows2[0]["hbp"].ToString());
            CSysMess.Dm.HpList[ct.Name].Fc = Convert.ToUInt16(rows2[0]["hp"].ToString());
            if (CSysMess.Dm.HpList[ct.Name].Fc > maxfc)
                CSysMess.Dm.HpList[ct.Name].Fc = maxfc;
            CSysMess.Dm.HpList[ct.Name].Type = Convert.ToByte(rows2[0]["hs"].ToString());
            CSysMess.Dm.LpList[ct.Name].Bypass = Convert.ToByte(rows2[0]["lbp"].ToString());
            CSysMess.Dm.LpList[ct.Name].Fc = Convert.ToUInt16(rows2[0]["lp"].ToString());
            if (CSysMess.Dm.LpList[ct.Name].Fc > maxfc)
                CSysMess.Dm.LpList[ct.Name].Fc = maxfc;
            CSysMess.Dm.LpList[ct.Name].Type = Convert.ToByte(rows2[0]["ls"].ToString());
            byte[] data = null;
            byte Out_site = byte.Parse(ct.Name.Replace("Out", ""));
            // These builders get the flag true and their packet is not queued here. DefaultOut and
            // ClearOut, by contrast, pass false and queue each packet. Only the mix-default packet
            // from AppCommon.SetMixDefault is queued here, and only when the device is online.
            AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.HpList[ct.Name], true, ref data);
            AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.LpList[ct.Name], true, ref data);
            AmFunBuild.OutModeSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.OutModeList[ct.Name], true, ref data);
            data = AppCommon.SetMixDefault(ct.Name, 0);
            if (CSysMess.Dm.Online)
                UsbDataSend.DataList.Enqueue(data);
            // After the change, the child forms are redrawn for this output, the selection moves
            // to it, and the strip text and link marks are refreshed.
            Frm003 frm3 = AppCommon.OpenForm["Frm003"] as Frm003;
            frm3.Chn = ct.Name;
            frm3.RefreshForm();
            Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm2.Chn = ct.Name;
            frm2.RefreshForm();
            Frm004 frm4 = AppCommon.OpenForm["Frm004"] as Frm004;
            frm4.Chn = ct.Name;
            Frm005 frm5 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm5.Chn = ct.Name;
            frm5.RefreshForm();
            _chn = ct.Name;
            RefreshForm();
            SetLink();
        }

        /// <summary>
        /// Turns the output off: site, side and speaker become 0, and both filters become bypassed
        /// with cutoffs 20 and 20000. Each setting is built with the flag true. The button loses
        /// its Linked mark, and the redraw at the end moves the selection to this output.
        /// </summary>
        void ts_0_Click(object sender, EventArgs e)
        {
            ChCtr ct = Menu_Fc.Tag as ChCtr;
            ct.Linked = false;
            CSysMess.Dm.OutModeList[ct.Name].Side = 0;
            CSysMess.Dm.OutModeList[ct.Name].Site = 0;
            CSysMess.Dm.OutModeList[ct.Name].Spk = 0;
            DataRow[] dts = AppCommon.OutSetDt.Select("chn='" + ct.Name + "'");
            dts[0]["site"] = CSysMess.Dm.OutModeList[ct.Name].Site;
            dts[0]["side"] = CSysMess.Dm.OutModeList[ct.Name].Side;
            dts[0]["spk"] = CSysMess.Dm.OutModeList[ct.Name].Spk;
            dts[0]["text"] = dts[0]["text"] = AppCommon.SetOutName(CSysMess.Dm.OutModeList[ct.Name].Site, CSysMess.Dm.OutModeList[ct.Name].Side, CSysMess.Dm.OutModeList[ct.Name].Spk);
            CSysMess.Dm.HpList[ct.Name].Bypass = 0x01;
            CSysMess.Dm.HpList[ct.Name].Fc = 20;
            CSysMess.Dm.HpList[ct.Name].Type = 0x01;
            CSysMess.Dm.LpList[ct.Name].Bypass = 0x01;
            CSysMess.Dm.LpList[ct.Name].Fc = 20000;
            CSysMess.Dm.LpList[ct.Name].Type = 0x01;
            byte[] data = null;
            byte Out_site = byte.Parse(ct.Name.Replace("Out", ""));
            AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.HpList[ct.Name], true, ref data);
            AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.LpList[ct.Name], true, ref data);
            AmFunBuild.OutModeSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.OutModeList[ct.Name], true, ref data);
            foreach (string key in CSysMess.Dm.MixList[ct.Name].Keys)
            {
                CSysMess.Dm.MixList[ct.Name][key].Gain = 0;
            }
            AmFunBuild.MixSet(CSysMess.Dm.DevInfo.ProId, 0, Out_site, CSysMess.Dm.MixList[ct.Name], true, ref data);
            Frm003 frm3 = AppCommon.OpenForm["Frm003"] as Frm003;
            frm3.Chn = ct.Name;
            frm3.RefreshForm();
            Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm2.Chn = ct.Name;
            Frm004 frm4 = AppCommon.OpenForm["Frm004"] as Frm004;
            frm4.Chn = ct.Name;
            frm2.RefreshForm();
            Frm005 frm5 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm5.Chn = ct.Name;
            frm5.RefreshForm();
            _chn = ct.Name;
            RefreshForm();
        }

        /// <summary>
        /// Runs when the pointer enters a group, before its sub-menu is used, and decides which
        /// sub-items can be picked for the output in Menu_Fc.Tag. Each sub-item is checked if any
        /// output already holds that combination. It is enabled only if no output holds it or this
        /// output does. The rules after the loop can then disable more.
        /// </summary>
        void item_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem it = sender as ToolStripMenuItem;
            ChCtr ct = Menu_Fc.Tag as ChCtr;
            string[] tag = it.Name.Split('_');
            byte PST = byte.Parse(tag[1]);
            byte TYP = byte.Parse(tag[2]);

            DataTable dt = AppCommon.OutSetDt;
            foreach (ToolStripMenuItem item in it.DropDownItems)
            {
                string[] itemtag = item.Name.Split('_');

                byte Spk = byte.Parse(itemtag[3]);
                
                // Group 8 and 9 rows store the group number in spk and the sub-item number in
                // side, the reverse of the other groups, so this filter swaps them too.
                if (PST == 3 && (TYP == 8 || TYP == 9))
                {
                    DataRow[] rows = dt.Select("site=" + PST + " and side=" + Spk + " and spk=" + TYP);
                    if (rows.Length != 0)
                    {
                        string _chn = rows[0]["chn"].ToString();
                        item.Enabled = _chn == ct.Name;
                    }
                    else
                        item.Enabled = true;
                    item.Checked = rows.Length != 0;
                }
                else
                {
                    DataRow[] rows = dt.Select("site=" + PST + " and side=" + TYP + " and spk=" + Spk);
                    if (rows.Length != 0)
                    {
                        string _chn = rows[0]["chn"].ToString();
                        item.Enabled = _chn == ct.Name;
                    }
                    else
                        item.Enabled = true;
                    item.Checked = rows.Length != 0;
                }
            }

            // NewTyp is the other side of a pair: side 1 maps to 2, and anything else maps to 1.
            // Only the last branch uses it.
            byte NewTyp = (byte)1;
            if (TYP == 1)
                NewTyp = (byte)2;
            // Group 2 has no pair, so only the speaker values other outputs hold on the same site
            // and side limit the choices.
            if (PST == 2)
            {
                DataView dv2 = new DataView(dt);
                dv2.RowFilter = "site=" + PST + " and side=" + TYP + " and chn<>'" + ct.Name + "'";
                DataTable dt2 = dv2.ToTable();
                foreach (DataRow dr2 in dt2.Rows)
                {
                    byte Fc = Convert.ToByte(dr2["spk"].ToString());
                    SetLimit(it, Fc);
                }
            }
            else if (TYP == (byte)8)
            {
                // The rules below keep sub-item 3 exclusive with sub-items 1 and 2. mytag rebuilds
                // this output's own sub-item name from the model, so that entry can stay enabled;
                // for example Site 3, Spk 8 and Side 1 give "ts_3_8_1". These rules run after the
                // loop above, so they override its Enabled values.
                string mytag = "ts_" + CSysMess.Dm.OutModeList[ct.Name].Site + "_" + CSysMess.Dm.OutModeList[ct.Name].Spk + "_" + CSysMess.Dm.OutModeList[ct.Name].Side;
                if (CSysMess.Dm.OutModeList[ct.Name].Side != 3)
                {
                    // This output's Side is not 3. If another output holds sub-item 3, items 1 and
                    // 2 are closed. If two outputs already hold 1 and 2, only this output's own
                    // item stays open and 3 is closed. With a single holder, 3 stays open only
                    // when that holder is this output.
                    DataRow[] rows = dt.Select("site=3 and spk=8 and side=3");
                    if (rows.Length != 0)
                    {
                        ts_3_8_1.Enabled = false;
                        ts_3_8_2.Enabled = false;
                    }
                    DataRow[] rows2 = dt.Select("site=3 and spk=8 and side<>3");
                    if (rows2.Length > 1)
                    {
                        ts_3_8_1.Enabled = ts_3_8_1.Name == mytag;
                        ts_3_8_2.Enabled = ts_3_8_2.Name == mytag;
                        ts_3_8_3.Enabled = false;
                    }
                    else if (rows2.Length != 0)
                    {
                        if (rows2[0]["chn"].ToString() == ct.Name)
                            ts_3_8_3.Enabled = true;
                        else
                            ts_3_8_3.Enabled = false;
                    }
                }
                else
                {
                    // This output's Side is 3. Items 1 and 2 stay open only if the holder of 3 is
                    // this output. With no holder of 3, two holders of 1 and 2 close both items,
                    // and a single holder closes 3.
                    DataRow[] rows = dt.Select("site=3 and spk=8 and side=3");
                    if (rows.Length != 0)
                    {
                        if (rows[0]["chn"].ToString() == ct.Name)
                        {
                            ts_3_8_1.Enabled = true;
                            ts_3_8_2.Enabled = true;
                        }
                        else
                        {
                            ts_3_8_1.Enabled = false;
                            ts_3_8_2.Enabled = false;
                        }
                    }
                    else
                    {
                        DataRow[] rows2 = dt.Select("site=3 and spk=8 and side<>3");
                        if (rows2.Length > 1)
                        {
                            ts_3_8_1.Enabled = false;
                            ts_3_8_2.Enabled = false;
                        }
                        else if (rows2.Length != 0)
                        {
                            ts_3_8_3.Enabled = false;
                        }
                    }
                }
            }
            else if (TYP == (byte)9)
            {
                // Same rules as group 8, applied to the ts_3_9 sub-items and to rows with spk 9.
                string mytag = "ts_" + CSysMess.Dm.OutModeList[ct.Name].Site + "_" + CSysMess.Dm.OutModeList[ct.Name].Spk + "_" + CSysMess.Dm.OutModeList[ct.Name].Side;
                if (CSysMess.Dm.OutModeList[ct.Name].Side != 3)
                {
                    DataRow[] rows = dt.Select("site=3 and spk=9 and side=3");
                    if (rows.Length != 0)
                    {
                        ts_3_9_1.Enabled = false;
                        ts_3_9_2.Enabled = false;
                    }
                    DataRow[] rows2 = dt.Select("site=3 and spk=9 and side<>3");
                    if (rows2.Length > 1)
                    {
                        ts_3_9_1.Enabled = ts_3_9_1.Name == mytag;
                        ts_3_9_2.Enabled = ts_3_9_2.Name == mytag;
                        ts_3_9_3.Enabled = false;
                    }
                    else if (rows2.Length != 0)
                    {
                        if (rows2[0]["chn"].ToString() == ct.Name)
                            ts_3_9_3.Enabled = true;
                        else
                            ts_3_9_3.Enabled = false;
                    }
                }
                else
                {
                    DataRow[] rows = dt.Select("site=3 and spk=9 and side=3");
                    if (rows.Length != 0)
                    {
                        if (rows[0]["chn"].ToString() == ct.Name)
                        {
                            ts_3_9_1.Enabled = true;
                            ts_3_9_2.Enabled = true;
                        }
                        else
                        {
                            ts_3_9_1.Enabled = false;
                            ts_3_9_2.Enabled = false;
                        }
                    }
                    else
                    {
                        DataRow[] rows2 = dt.Select("site=3 and spk=9 and side<>3");
                        if (rows2.Length > 1)
                        {
                            ts_3_9_1.Enabled = false;
                            ts_3_9_2.Enabled = false;
                        }
                        else if (rows2.Length != 0)
                        {
                            ts_3_9_3.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                // For the paired groups, every speaker value on the other side of the pair limits
                // this side through SetLimit. So does every nonzero value that other outputs hold
                // on this side. SetLimit only disables items, so it must run after the enabling
                // loop above.
                DataView dv2 = new DataView(dt);
                dv2.RowFilter = "site=" + PST + " and side=" + NewTyp;
                DataTable dt2 = dv2.ToTable();
                foreach (DataRow dr2 in dt2.Rows)
                {
                    byte Fc = Convert.ToByte(dr2["spk"].ToString());
                    SetLimit(it, Fc);
                }
                DataView dv = new DataView(dt);
                dv.RowFilter = "site=" + PST + " and side=" + TYP + " and chn<>'" + ct.Name + "' and spk<>0";
                DataTable dt1 = dv.ToTable();
                foreach (DataRow dr in dt1.Rows)
                {
                    byte Fc = Convert.ToByte(dr["spk"].ToString());
                    SetLimit(it, Fc);
                }
            }
        }

        /// <summary>
        /// Disables the sub-items of pitem whose last name field conflicts with one held speaker
        /// value Fc, and never re-enables any. For example, Fc 4 disables the sub-items ending in 6
        /// and 7, and Fc 7 disables all but those ending in 7. Values not in the switch limit
        /// nothing.
        /// </summary>
        private void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            foreach (ToolStripMenuItem item in pitem.DropDownItems)
            {
                string[] itemtag = item.Name.Split('_');
                byte Site = byte.Parse(itemtag[1]);
                byte PST = byte.Parse(itemtag[2]);
                byte TYP = byte.Parse(itemtag[3]);
                string itText = item.Text;
                switch (Fc)
                {
                    case 4:
                        if (TYP == 7 || TYP == 6)
                            item.Enabled = false;
                        break;
                    case 7:
                        if (TYP != 7)
                            item.Enabled = false;
                        break;
                    case 6:
                        if (TYP == 4 || TYP == 2 || TYP == 3 || TYP == 7)
                            item.Enabled = false;
                        break;
                    case 2:
                        if (TYP == 6 || TYP == 3 || TYP == 7)
                            item.Enabled = false;
                        break;
                    case 3:
                        if (TYP == 2 || TYP == 6 || TYP == 1 || TYP == 7)
                            item.Enabled = false;
                        break;
                    case 1:
                        if (TYP == 3 || TYP == 7)
                            item.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Restores factory outputs after a confirmation. DeviceDt keeps a comma list per column,
        /// read by position: the nth HpList key takes the nth entry of each list. Each list
        /// therefore needs at least as many entries as there are outputs.
        /// </summary>
        public void DefaultOut()
        {
            if (AppCommon.ShowYesNoQuestion("M0021") != DialogResult.Yes)
                return;
            DataRow[] rows = AppCommon.DeviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId + "'");
            if (rows.Length == 0)
                return;
            string[] hfcs = rows[0]["hfc"].ToString().Split(',');
            string[] hbps = rows[0]["hbp"].ToString().Split(',');
            string[] htypes = rows[0]["htype"].ToString().Split(',');
            string[] lfcs = rows[0]["lfc"].ToString().Split(',');
            string[] lbps = rows[0]["lbp"].ToString().Split(',');
            string[] ltypes = rows[0]["ltype"].ToString().Split(',');
            string[] sites = rows[0]["site"].ToString().Split(',');
            string[] sides = rows[0]["side"].ToString().Split(',');
            string[] spks = rows[0]["spk"].ToString().Split(',');

            // Four packets per output are queued in this order: high-pass, low-pass, output mode
            // and mix default. Eight outputs therefore give 32 packets.
            int index = 0;
            _datalist.Clear();
            byte[] data = null;
            byte Out_site = byte.Parse(_chn.Replace("Out", ""));
            foreach (string key in CSysMess.Dm.HpList.Keys)
            {
                Out_site = byte.Parse(key.Replace("Out", ""));
                CSysMess.Dm.HpList[key].Type = Convert.ToByte(htypes[index]);
                CSysMess.Dm.HpList[key].Bypass = Convert.ToByte(hbps[index]);
                CSysMess.Dm.HpList[key].Fc = Convert.ToUInt16(hfcs[index]);

                CSysMess.Dm.LpList[key].Type = Convert.ToByte(ltypes[index]);
                CSysMess.Dm.LpList[key].Bypass = Convert.ToByte(lbps[index]);
                CSysMess.Dm.LpList[key].Fc = Convert.ToUInt16(lfcs[index]);

                AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.HpList[key], false, ref data);
                _datalist.Enqueue(data);
                AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.LpList[key], false, ref data);
                _datalist.Enqueue(data);

                CSysMess.Dm.OutModeList[key].Site = Convert.ToByte(sites[index]);
                CSysMess.Dm.OutModeList[key].Side = Convert.ToByte(sides[index]);
                CSysMess.Dm.OutModeList[key].Spk = Convert.ToByte(spks[index]);
                AmFunBuild.OutModeSet(CSysMess.Dm.DevInfo.ProId, 0, Out_site, CSysMess.Dm.OutModeList[key], false, ref data);
                _datalist.Enqueue(data);
                data = AppCommon.SetMixDefault(key, 0);
                _datalist.Enqueue(data);
                index++;
            }
            // The model is updated and the UI redrawn whether or not the device is online.
            // Offline, the packets stay queued and are not sent.
            ClearLink();
            AppCommon.RefreshOutMode();
            FrmMain frmMain = FindMain();
            frmMain.RefreshForm();
            if (!CSysMess.Dm.Online)
                return;
            // Online, the bar's maximum is the packet count and only the first packet is sent
            // here. DataReceived sends each following packet after a reply, so the packets go out
            // one at a time.
            _isRead = true;
            AppCommon.SetBar(frmMain);
            FrmBar fb = frmMain.Controls["FrmBar"] as FrmBar;
            fb.BarValue = 0;
            fb.Maximum = _datalist.Count;
            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
        }

        /// <summary>
        /// Clears every output: both filters bypassed with cutoffs 20 and 20000, site, side and
        /// speaker set to 0 in both the model and OutSetDt, and all mix gains zeroed. It queues
        /// four packets per output, with a mix packet in place of the mix default, and sends them
        /// the same way DefaultOut does.
        /// </summary>
        public void ClearOut()
        {
            if (AppCommon.ShowYesNoQuestion("M0020") != DialogResult.Yes)
                return;
            _datalist.Clear();
            byte[] data = null;
            byte Out_site = byte.Parse(_chn.Replace("Out", ""));
            int index = 0;
            foreach (string key in CSysMess.Dm.HpList.Keys)
            {
                Out_site = byte.Parse(key.Replace("Out", ""));
                CSysMess.Dm.HpList[key].Type = 0x01;
                CSysMess.Dm.HpList[key].Bypass = 0x01;
                CSysMess.Dm.HpList[key].Fc = 20;

                CSysMess.Dm.LpList[key].Type =0x01;
                CSysMess.Dm.LpList[key].Bypass = 0x01;
                CSysMess.Dm.LpList[key].Fc = 20000;

                AmFunBuild.ChHpSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.HpList[key], false, ref data);
                _datalist.Enqueue(data);
                AmFunBuild.ChLpSet(CSysMess.Dm.DevInfo.ProId, (byte)0, Out_site, CSysMess.Dm.LpList[key], false, ref data);
                _datalist.Enqueue(data);

                CSysMess.Dm.OutModeList[key].Site = 0;
                CSysMess.Dm.OutModeList[key].Side = 0;
                CSysMess.Dm.OutModeList[key].Spk = 0;
                DataRow[] dts = AppCommon.OutSetDt.Select("chn='" +key + "'");
                dts[0]["Site"] = 0;
                dts[0]["Side"] = 0;
                dts[0]["Spk"] = 0;
                dts[0]["text"] = AppCommon.SetOutName(0,0,0);
                AmFunBuild.OutModeSet(CSysMess.Dm.DevInfo.ProId, 0, Out_site, CSysMess.Dm.OutModeList[key], false, ref data);
                _datalist.Enqueue(data);

                foreach (string key2 in CSysMess.Dm.MixList[key].Keys)
                {
                    CSysMess.Dm.MixList[key][key2].Gain = 0;
                }
                AmFunBuild.MixSet(CSysMess.Dm.DevInfo.ProId, 0, Out_site, CSysMess.Dm.MixList[key], false, ref data);
                _datalist.Enqueue(data);
                index++;
            }
            ClearLink();
            AppCommon.RefreshOutMode();
            FrmMain frmMain = FindMain();
            frmMain.RefreshForm();
            if (!CSysMess.Dm.Online)
                return;
            _isRead = true;
            AppCommon.SetBar(frmMain);
            FrmBar fb = frmMain.Controls["FrmBar"] as FrmBar;
            fb.BarValue = 0;
            fb.Maximum = _datalist.Count;
            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
        }

        /// <summary>
        /// Same link marking as SetActived, but the Actived flags are left unchanged.
        /// </summary>
        public void SetLink()
        {
            string otherchn = AppCommon.FindOtherChannel(_chn);
            foreach (Control ctrl in this.pnl_Ch.Controls)
            {
                if (false == ctrl is ChCtr)
                    continue;
                ChCtr ct = ctrl as ChCtr;
                ct.Linked = ct.Name == otherchn;
            }
            ChCtr ct2 = this.pnl_Ch.Controls[_chn] as ChCtr;
            ct2.Linked = true;
        }

        /// <summary>
        /// Clears AppCommon.LrLink and leaves only the selected button linked, so no partner is
        /// shown after a bulk change.
        /// </summary>
        public void ClearLink()
        {
            AppCommon.LrLink = false;
            foreach (Control ctrl in this.pnl_Ch.Controls)
            {
                if (false == ctrl is ChCtr)
                    continue;
                ChCtr ct = ctrl as ChCtr;
                ct.Linked = ct.Name == _chn;
            }
        }

        /// <summary>
        /// Finds the main window by its Name among the open forms, and returns null if it is not
        /// open.
        /// </summary>
        FrmMain FindMain()
        {
            Form[] arrForm = Application.OpenForms.Cast<Form>().ToArray();
            foreach (Form frm in arrForm)
            {
                if (frm.Name != "FrmMain")
                    continue;
                FrmMain frmM = frm as FrmMain;
                return frmM;
            }
            return null;
        }

        /// <summary>
        /// The work is marshalled to the UI thread with Invoke, which needs a created handle, so
        /// the handle is checked first. With 32 packets, 31 remain after the first is sent: the
        /// first reply sets the bar to 1 and sends the next packet. The reply that finds the queue
        /// empty fills the bar, closes it, clears _isRead and redraws the main form.
        /// </summary>
        void DataReceived(byte[] write, byte[] recdata, ushort comId)
        {
            if (!this.IsHandleCreated)
                return;
            if (!_isRead)
                return;
            this.Invoke(new MethodInvoker(() =>
            {
                FrmMain frmMain = FindMain();
                FrmBar fb = frmMain.Controls["FrmBar"] as FrmBar;
                if (fb == null)
                    return;
                if (_datalist.Count == 0)
                {
                    _isRead = false;
                    fb.BarValue = fb.Maximum;
                    fb.Close();
                    frmMain.RefreshForm();
                }
                else
                {
                    fb.BarValue = fb.Maximum - _datalist.Count;
                    UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                }
            }));
        }


        /// <summary>
        /// Resizes the context menu through AppCommon whenever the form's size changes.
        /// </summary>
        private void Frm001_Resize(object sender, EventArgs e)
        {
            AppCommon.SetMenuSize(Menu_Fc, 5);
        }

        public void SetControl()
        {
            // Nothing is rescaled while the form is minimized, so panel1 is not sized to the
            // minimized window.
            if (this.WindowState == FormWindowState.Minimized) return;
            AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, this.panel1);
        }

        public void SetLanguage()
        {
            // This can run before the output table is loaded. After that, every OutSetDt row must
            // match a button by name. The menu text and the overlay text are then reloaded from
            // AppCommon.
            if (AppCommon.OutSetDt == null)
                return;
            foreach (DataRow dr in AppCommon.OutSetDt.Rows)
            {
                string chn = dr["chn"].ToString();
                ChCtr ct = this.pnl_Ch.Controls[chn] as ChCtr;
                ct.OutText = dr["text"].ToString();
            }
            AppCommon.SetMenuText(Menu_Fc);
            lbl_Qx.Text = AppCommon.GetText("C0073");
        }
    }
}
