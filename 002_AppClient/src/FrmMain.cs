/*
 * Runs the main window of a USB-connected audio device editor. The constructor asks which product
 * to work with, then hosts the page forms Frm001, Frm005 and Frm012 inside pnl_Main and registers
 * them in AppCommon.OpenForm. Once loaded, the tm timer keeps trying to connect and broadcast
 * while offline. A reply with command id 0x0003 starts a queued read of the whole device. Bulk
 * reads and writes share one pipeline: _datalist holds the pending command frames, one frame is
 * passed to UsbDataSend.DataList, and each reply in DataReceived releases the next frame and
 * advances the FrmBar progress form until the queue drains. Device state lives in the shared
 * CSysMess.Dm, which the toolbar buttons, menus and timers read and change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AppClient.Properties;
using DevOpt;
using FirmwareUpdate;
using WinCtls;

namespace AppClient
{
    public partial class FrmMain : BaseForm, ILangForm
    {
        /// <summary>
        /// Target file for a whole-device export. It is set when the dialog closes and used only
        /// when the last valid preset has been read back in DataReceived.
        /// </summary>
        private string _savePath = "";
        /// <summary>
        /// Archive object shared by the save and load handlers. During an export DataReceived fills
        /// its Presets slots one by one, so it must not be replaced while _isSave is true.
        /// </summary>
        private DevFactory _fac = new DevFactory();
        /// <summary>
        /// Pending command frames for the current bulk operation. Only the head is handed to
        /// UsbDataSend.DataList, and the next one is sent only after a reply arrives.
        /// </summary>
        private Queue<byte[]> _datalist = new Queue<byte[]>();
        /// <summary>
        /// Together with Y, holds the form size captured at the end of Load, which FrmMain_Resize
        /// uses as the baseline for its scale ratios.
        /// </summary>
        private float X;//当前窗体的宽度
        private float Y;//当前窗体的高度
        /// <summary>
        /// Product id chosen in FrmDevSelect. It is written into Dm.DevInfo on load and restored
        /// there when a reconnect fails to build a new device model.
        /// </summary>
        private ushort proid = 0xF12D;
        private MyTimer tm;
        /// <summary>
        /// Visible page: 1 shows Frm001 alone, 2 shows Frm001 with Frm005 on top, and 3 shows
        /// Frm012. Each page button returns early when its page is already shown.
        /// </summary>
        private int page = 1;
        /// <summary>
        /// True while a queued bulk transfer is running. While it is set, replies drive the queue
        /// instead of the normal refresh, and online polling is paused.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// True only during a whole-device export. When the queue drains, DataReceived then stores
        /// the preset and moves to the next one instead of finishing.
        /// </summary>
        private bool _isSave = false;
        /// <summary>
        /// Index of the preset whose data is being read during an export. It starts at the first
        /// valid slot from 2 upward and is advanced by DataReceived.
        /// </summary>
        private byte _presetId = 2;
        /// <summary>
        /// Set while the learning dialog is open, so that tm_OnlineTest does not send polls during
        /// learning.
        /// </summary>
        private bool _fcLearning = false;
        private ToolStripMenuItem cm_DeleteDev;
        private ToolStripMenuItem cm_CopyDev;
        private ToolStripMenuItem cm_PasteDev;
        private MyTimer tm_OnlineTest;

        /// <summary>
        /// Maps a reverse-volume level to its menu label. It is filled in Load from the pMenu item
        /// names, so only 0, 25, 33, 50 and 75 are keys, and the btn_Dc text lookups need Vol to be
        /// one of them.
        /// </summary>
        private Dictionary<byte, string> _dicVol = new Dictionary<byte, string>();

        public FrmMain()
        {
            // Product selection comes first, because proid is needed when Load builds the device
            // model.
            FrmDevSelect frm=new FrmDevSelect();
            frm.ShowDialog();
            if(frm.DialogResult==DialogResult.OK)
            {
                 proid = frm.ProId;
            }
            else
            {
                // Cancelling the selection ends the process before any control is created.
                Environment.Exit(Environment.ExitCode);
            }
               
            // Controls are created only after a product has been chosen, so nothing is built if
            // the dialog is cancelled.
            InitializeComponent();

            // USB events arrive on another thread. Both handlers marshal onto the UI thread with
            // Invoke.
            UsbDataSend.DataReceived += new UsbDataSend.IoEvents(DataReceived);
            UsbDataSend.DevLeaved += new UsbDataSend.IoEvents(DevLeaved);
            try
            {
                // An optional main.ico next to the executable becomes the window icon and is also
                // drawn, scaled, into the 24x24 pBox1. Any failure here is swallowed, which leaves
                // the defaults.
                string file = Application.StartupPath + "\\main.ico";
                if (!File.Exists(file))
                {
                    Icon = null;
                }
                else
                {
                    Icon ico = new Icon(file);
                    Icon = ico;
                    // The icon is drawn into a bitmap sized to pBox1, so a stretched image shows
                    // even if the icon file holds a different size.
                    Bitmap bmp = new Bitmap(pBox1.Width, pBox1.Height);
                    Graphics g = Graphics.FromImage(bmp);
                    g.DrawIcon(ico, new Rectangle(0, 0, pBox1.Width, pBox1.Height));
                    pBox1.Image = bmp;
                }
            }
            catch { }
            try
            {
                // Scale factors start at 1 because no resize has happened yet.
                AppCommon.NewX = 1.0f;
                AppCommon.NewY = 1.0f;

                Frm012 frm012 = new Frm012();
                frm012.TopLevel = false;
                frm012.FormBorderStyle = FormBorderStyle.None;
                frm012.Dock = DockStyle.Fill;
                frm012.BackColor = Color.Transparent;
                frm012.Top = 1;
                frm012.Left = 1;
                // Pages are registered by name in AppCommon.OpenForm. The buttons, resize code and
                // InitilFrom/RefreshForm look them up with these keys.
                AppCommon.OpenForm.Add("Frm012", frm012);
                pnl_Main.Controls.Add(frm012);
                // Show followed by Visible = false creates the embedded form and its controls now,
                // while keeping it hidden until its page is chosen.
                frm012.Show();
                frm012.Visible = false;

                Frm005 frm = new Frm005();
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.BackColor = Color.Transparent;
                frm.Top = 56;
                frm.Left = 1;
                AppCommon.OpenForm.Add("Frm005", frm);
                pnl_Main.Controls.Add(frm);
                frm.Show();
                frm.Visible = false;

                Frm001 frm1 = new Frm001();
                frm1.TopLevel = false;
                frm1.FormBorderStyle = FormBorderStyle.None;
                frm1.Dock = DockStyle.Fill;
                frm1.BackColor = Color.Transparent;
                AppCommon.OpenForm.Add("Frm001", frm1);
                pnl_Main.Controls.Add(frm1);
                frm1.Show();
                // Frm001 is brought to the front last, so the window opens on page 1, which
                // matches the initial value of page.
                frm1.BringToFront();
                
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("FrmMain异常1", ex);
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 初始化系统设置
        /// </summary>
        private void InitiSys()
        {
            try
            {
                // Loads the system settings, then parses three embedded XML resources into
                // DataTables: the device list, the language texts and the speaker settings.
                AppCommon.InitiSystemSet();
                CSysMess.IsAdmin = false;
                CSysMess.Ver = "v 5.0.2";
                CSysMess.VerDate = "2024-12-09";

                byte[] temByte = Encoding.UTF8.GetBytes(Resources.devs);
                MemoryStream ms = new MemoryStream(temByte);
                DataSet ds = new DataSet();
                ds.ReadXml(ms);
                AppCommon.DeviceDt = ds.Tables[0];
                temByte = Encoding.UTF8.GetBytes(Resources.lan);
                ms = new MemoryStream(temByte);
                ds = new DataSet();
                ds.ReadXml(ms);
                // The text table gains an extra empty SelectBox column before it is filtered.
                ds.Tables[0].Columns.Add("SelectBox");
                DataView dv = new DataView(ds.Tables[0]);
                // Only rows whose langid matches the current language are kept. AppCommon.GetText
                // then reads from this reduced table.
                dv.RowFilter = "langid='" + CSysMess.SysLang + "'";
                CSysMess.TextDt = dv.ToTable();

                temByte = Encoding.UTF8.GetBytes(Resources.spkset);
                ms = new MemoryStream(temByte);
                ds = new DataSet();
                ds.ReadXml(ms);
                AppCommon.SpkSetDt = ds.Tables[0];
                ms.Dispose();
                ControlMess.AppColor = Color.Black;
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("InitiSys异常", ex);
                MessageBox.Show(ex.ToString());
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Resize is hooked here rather than in the designer. X and Y receive their baseline
            // only at the end of this method.
            this.Resize += new EventHandler(FrmMain_Resize);

            // Builds the device model for the chosen product. The ProId is then forced to the
            // selected value.
            CSysMess.Dm = AppCommon.InlitDevMess(proid);
            CSysMess.Dm.DevInfo.ProId = proid;
            // Every page must initialise against the new model before the mix defaults and the
            // refresh below run.
            InitilFrom();
            foreach (string s in CSysMess.Dm.OutModeList.Keys)
            {
                // Mix defaults are applied with value 0 for every output channel key.
                AppCommon.SetMixDefault(s, 0);
            }
            // Fills _dicVol from the pMenu items and hooks their clicks. For example, ts_33 yields
            // key 33 with its text 1/3, while ts_0 yields key 0 with the localised C0125 text.
            foreach (ToolStripMenuItem item in pMenu.Items)
            {
                if (item.Name == "ts_0")
                {
                    _dicVol.Add(0x00, AppCommon.GetText("C0125"));
                }
                else
                {
                    byte id = byte.Parse(item.Name.Replace("ts_", ""));
                    _dicVol.Add(id, item.Text);
                }
                item.Click += item_Click;
            }
            RefreshForm();
            // USB sending starts before the connect timer is enabled, so the first broadcast can
            // go out.
            UsbDataSend.SendStart();
            tm.Elapsed += tm_Elapsed;
            tm.Enabled = true;
            tm_OnlineTest.Elapsed += tm_OnlineTest_Elapsed;
            // Both timers are switched to repeat here: tm retries every 1000 ms while offline and
            // tm_OnlineTest polls every 1500 ms once enabled.
            tm.AutoReset = tm_OnlineTest.AutoReset = true;
            AppCommon.LrLink = false;
            // Baseline size for FrmMain_Resize. A later width of 1920 against a baseline of 1280
            // gives a factor of 1.5.
            X = this.Width;//获取窗体的宽度
            Y = this.Height;//获取窗体的高度
            // Tags are recorded on the controls and on the two menus before any resize, because
            // scaling uses them.
            AppCommon.SetTag(this);
            AppCommon.SetMenuTag(pMenu_Adv);
            AppCommon.SetMenuTag(pMenu_File);
            SetLanguage();
        }
        public void InitilFrom()
        {
            // Only registered forms that implement IForm are initialised; others are skipped.
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[key] is IForm)) continue;
                IForm form = AppCommon.OpenForm[key] as IForm;
                form.InitilFrom();
            }
            // The output table is rebuilt from the current OutModeList after the pages have
            // initialised.
            InitiOutTable();
        }
        /// <summary>
        /// 界面刷新
        /// </summary>
        public void RefreshForm()
        {
            // Output mode names are refreshed first, so that the pages redraw with current labels.
            AppCommon.RefreshOutMode();
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[key] is IForm)) continue;
                IForm form = AppCommon.OpenForm[key] as IForm;
                form.RefreshForm();
            }
            // The master volume bar is set from the model without sending anything to the device.
            mTBar.DevValue = CSysMess.Dm.MainGain.Gain;
            mTBar.MuteValue = CSysMess.Dm.MainGain.Mute;
            RefreshInSrc();
            // Level 0 shows the label with the C0125 text. Any other level uses its _dicVol text
            // followed by the C0127 text.
            if (CSysMess.Dm.AsternVol.Vol == 0)
            {
                btn_Dc.Text = AppCommon.GetText("C0126") + " " + AppCommon.GetText("C0125");
            }
            else
            {
                btn_Dc.Text = AppCommon.GetText("C0126") + " " + _dicVol[CSysMess.Dm.AsternVol.Vol] + " " + AppCommon.GetText("C0127");
            }
            // Presets 0 to 4 are protected. While such a preset is current on a connected device
            // and no preset admin is logged in, the four output-editing buttons are disabled.
            if (CSysMess.Dm.PstInfo.Current <= 4 && !CSysMess.PresetAdmin && CSysMess.Dm.Online)
            {
                btn_DefOut.Enabled = false;
                btn_ClearOut.Enabled = false;
                btn_Link.Enabled = false;
                btn_Mix.Enabled = false;
            }
            else
            {
                btn_DefOut.Enabled = true;
                btn_ClearOut.Enabled = true;
                btn_Link.Enabled = true;
                btn_Mix.Enabled = true;
            }
        }

        public void RefreshInSrc()
        {
            try
            {
                // The C0030 text holds pairs separated by semicolons, each written as id:name. For
                // example, "0:A;1:B" with InSrc1 = 1 shows B. A malformed pair or an unknown id is
                // swallowed, which leaves the previous button text.
                string strtxt = AppCommon.GetText("C0030");
                string[] arry = strtxt.Split(new char[] { ';' });
                Dictionary<byte, string> dic = new Dictionary<byte, string>();
                foreach (string s in arry)
                {
                    string[] a = s.Split(new char[] { ':' });
                    dic.Add(byte.Parse(a[0]), a[1]);
                }
                btn_mSrc.Text = dic[CSysMess.Dm.InSrc.InSrc1];
                btn_sSrc.Text = dic[CSysMess.Dm.InSrc.InSrc2];
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 初始化输出表
        /// </summary>
        private void InitiOutTable()
        {
            // A new table is built with one row per output channel, holding site, side, speaker
            // type and the composed display name.
            AppCommon.OutSetDt = new DataTable();
            AppCommon.OutSetDt.Columns.Add("chn", typeof(string));
            AppCommon.OutSetDt.Columns.Add("text", typeof(string));
            AppCommon.OutSetDt.Columns.Add("Site", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Side", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Spk", typeof(byte));
            foreach (string key in CSysMess.Dm.OutModeList.Keys)
            {
                DataRow dr = AppCommon.OutSetDt.NewRow();
                dr["chn"] = key;
                dr["Site"] = CSysMess.Dm.OutModeList[key].Site;
                dr["Side"] = CSysMess.Dm.OutModeList[key].Side;
                dr["Spk"] = CSysMess.Dm.OutModeList[key].Spk;
                dr["text"] = AppCommon.SetOutName(CSysMess.Dm.OutModeList[key].Site, CSysMess.Dm.OutModeList[key].Side, CSysMess.Dm.OutModeList[key].Spk);
                AppCommon.OutSetDt.Rows.Add(dr);
            }
            // AcceptChanges marks all rows as unchanged, so that later edits can be told apart
            // from this initial load.
            AppCommon.OutSetDt.AcceptChanges();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Timers stop before USB shuts down, so no tick sends on a closed port.
                tm.Enabled = false;
                tm_OnlineTest.Enabled = false;
                UsbDataSend.SendStop();
                UsbDataSend.CloseUSB();
                Application.Exit();
            }
            catch
            {
                Application.Exit();
            }
        }


        private void btn_Connect_Click(object sender, EventArgs e)
        {
            if (CSysMess.Dm == null) return;
            // Disconnecting is done locally: the device is marked offline, the button turns red,
            // reconnect attempts stop and the admin login is dropped. Clicking again while offline
            // only re-enables the retry timer.
            if (CSysMess.Dm.Online)
            {
                CSysMess.Dm.Online = false;
                btn_Connect.BaseColor = Color.FromArgb(200, 237, 42, 42);
                btn_Connect.Text = AppCommon.GetText("C0003");
                tm.Enabled = false;
                CSysMess.PresetAdmin = false;
            }
            else
            {
                tm.Enabled = true;
            }


        }

        /// <summary>
        /// 连接设备
        /// </summary>
        void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (CSysMess.Dm == null) return;
            // Once online, the timer switches itself off. Otherwise each tick opens the USB port
            // if needed, discards stale queued frames and broadcasts. The reply to that broadcast
            // is handled under 0x0003 in DataReceived.
            if (CSysMess.Dm.Online)
            {
                tm.Enabled = false;
            }
            else
            {
                if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)
                {
                    bool stat = UsbDataSend.USBConect();
                }
                UsbDataSend.DataList.Clear();
                AmFunBuild.SendBroadcast();
            }
        
        }
        /// <summary>
        /// 在线监测
        /// </summary>
        void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Polls are skipped while offline, during learning and during a bulk transfer, so
                // they do not interleave with the queued frames.
                if (!CSysMess.Dm.Online) return;
                if (_fcLearning || _isRead) return;
                byte[] data = null;
                // Requests the input source state. Its 0x1601 reply refreshes the source labels in
                // DataReceived.
                AmFunBuild.InsrcGet(CSysMess.Dm.DevInfo.ProId, true, ref data);
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("tm_OnlineTest_Elapsed", ex);
            }
        }

        /// <summary>
        /// 数据接收
        /// </summary>
        private void DataReceived(byte[] write, byte[] recdata, ushort comId)
        {
            try
            {
                // Invoke would fail before the window handle exists, so early events are dropped.
                if (!this.IsHandleCreated) return;
                this.Invoke(new MethodInvoker(() =>
                    {
                        // Connection reply: the device model is rebuilt for the reported product,
                        // and then the full device state is read.
                        if (comId == 0x0003)
                        {
                            // A clone is kept so that, if no model can be built for the reported
                            // ProId, the previous model comes back with the selected proid.
                            DevMess temp = (DevMess)CSysMess.Dm.Clone();
                            M_Info info = CSysMess.Dm.DevInfo;

                            CSysMess.Dm = AppCommon.InlitDevMess(info.ProId);
                            if (CSysMess.Dm == null)
                            {
                                CSysMess.Dm = temp;
                                CSysMess.Dm.DevInfo.ProId = proid;
                                return;
                            }
                            // DevInfo captured before the rebuild is put back, so the new model
                            // keeps the identity data already present on the old one.
                            CSysMess.Dm.Online = true;
                            CSysMess.Dm.DevInfo = info;
                            InitilFrom();
                            UsbDataSend.DataList.Clear();
                            btn_Connect.BaseColor = Color.FromArgb(200, 0, 192, 0);
                            btn_Connect.Text = AppCommon.GetText("C0004");
                            // Read commands for the whole device (zone 0x00). The progress maximum
                            // is the frame count, and sending the first frame counts as one step.
                            _datalist = AppCommon.GetDevAllData(0x00);
                            AppCommon.SetBar(this);
                            FrmBar bar = this.Controls["FrmBar"] as FrmBar;
                            bar.Maximum = _datalist.Count;
                            _isRead = true;
                            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                            bar.BarValue += 1;
                        }
                        else
                        {
                            // Outside a bulk transfer, replies only refresh the affected controls.
                            if (!_isRead)
                            {
                                // Input source reply: source labels are refreshed, and Frm005
                                // updates its enabled state.
                                if (comId == 0x1601)
                                {
                                    RefreshInSrc();
                                    Frm005 ff = AppCommon.OpenForm["Frm005"] as Frm005;
                                    ff.SetEnable();
                                }

                                else if (comId == 0x1001)
                                {
                                    // Master volume reply: the bar follows the device without
                                    // sending anything back.
                                    mTBar.DevValue = CSysMess.Dm.MainGain.Gain;
                                    mTBar.MuteValue = CSysMess.Dm.MainGain.Mute;
                                }
                            }

                            else if (_isRead)
                            {
                                // Inside a bulk transfer, each reply releases the next queued
                                // frame. An empty queue means the current batch is finished.
                                FrmBar bar = this.Controls["FrmBar"] as FrmBar;
                                if (_datalist.Count == 0)
                                {
                                    // During an export, the live model now holds the preset just
                                    // read. It is snapshotted, and then the next valid slot is
                                    // looked for.
                                    if (_isSave)//整机存档
                                    {
                                        // BuildPreset captures the current in-memory state, which
                                        // the replies have just filled with preset _presetId.
                                        _fac.Presets[_presetId] = AppCommon.BuildPreset();
                                        _fac.PresetNames[_presetId] = CSysMess.Dm.PstNames[_presetId];
                                        bool isSave = false;
                                        // Scans for the next slot marked valid. With Valids =
                                        // {1,1,1,0,1} and _presetId = 2, slot 3 is skipped and
                                        // slot 4's read commands are queued.
                                        for (int i = _presetId + 1; i < CSysMess.Dm.PstInfo.Valids.Length; i++)
                                        {
                                            if (CSysMess.Dm.PstInfo.Valids[i] != 1) continue;
                                            _presetId = (byte)(i);
                                            _datalist = AppCommon.GetDevPresetData(_presetId);
                                            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                                            bar.BarValue += 1;
                                            isSave = true;
                                            break;
                                        }
                                        // No further valid preset, so the archive is written and
                                        // the bar is closed.
                                        if (!isSave)
                                        {
                                            SaveFac(_fac, _savePath);
                                            if (bar != null) bar.BarValue = bar.Maximum;
                                            if (bar != null) bar.Close();
                                            _isRead = false;
                                            _isSave = false;
                                            // Reading other presets overwrote the live model. The
                                            // snapshot taken as preset 0 at export start is loaded
                                            // back into it.
                                            AppCommon.TbCurrPreset(_fac.Presets[0]);
                                        }
                                    }
                                    else
                                    {
                                        // A normal read or write has finished. Online polling
                                        // starts, and the preset admin flag is derived from the
                                        // password read back unless it is already set.
                                        if (bar != null) bar.BarValue = bar.Maximum;
                                        if (bar != null) bar.Close();
                                        _isRead = false;
                                        _isSave = false;
                                        tm_OnlineTest.Enabled = true;
                                        string pw = CSysMess.Dm.DevPw.GetPw();
                                        if (!CSysMess.PresetAdmin) CSysMess.PresetAdmin = pw == "";

                                        RefreshForm();
                                    }
                                }
                                else
                                {
                                    // The bar advances once per reply, and then the next frame is
                                    // sent.
                                    bar.BarValue += 1;
                                    UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                                }
                            }
                        }
                    }));
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("DataReceived异常", ex);
            }
        }

        private void DevLeaved(byte[] write, byte[] recdata, ushort comId)
        {
            try
            {
                if (!this.IsHandleCreated) return;
                this.Invoke(new MethodInvoker(() =>
                    {
                        if (CSysMess.Dm == null) return;
                        // On unplug, the same offline state as a manual disconnect is applied, but
                        // the retry timer is started so the device is picked up again.
                        CSysMess.Dm.Online = false;
                        btn_Connect.BaseColor = Color.FromArgb(200, 237, 42, 42);
                        btn_Connect.Text = AppCommon.GetText("C0003");
                        tm.Enabled = true;
                        tm_OnlineTest.Enabled = false;
                        CSysMess.PresetAdmin = false;
                    }));
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("DevLeaved异常", ex);
            }
        }
        private void OnDeviceArrived()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                tm.Enabled = true;
            }));
        }

        public void SetLanguage()
        {

            // All captions are re-read from the current text table. Menu texts for learning and
            // language are included.
            RefreshInSrc();
            btn_Connect.Text = CSysMess.Dm.Online ? AppCommon.GetText("C0004") : AppCommon.GetText("C0003");
            btn_File.Text = AppCommon.GetText("C0014");
            btn_File.Refresh();
            btn_Adv.Text = AppCommon.GetText("C0015");
            btn_Adv.Refresh();
            ts_Reset.Text = AppCommon.GetText("C0016");
            ts_SaveAll.Text = AppCommon.GetText("C0017");
            ts_LoadAll.Text = AppCommon.GetText("C0018");
            btn_Update.Text = AppCommon.GetText("C0019");
            ts_Load.Text = AppCommon.GetText("C0007");
            ts_Save.Text = AppCommon.GetText("C0006");
            ts_0.Text = AppCommon.GetText("C0125");
            btn_About.Text = AppCommon.GetText("C0020");
            myLable2.Text = AppCommon.GetText("C0005");
            myLable3.Text = AppCommon.GetText("C0010");
            myLable4.Text = AppCommon.GetText("C0013");
            btn_DefOut.Text = AppCommon.GetText("C0011");
            btn_ClearOut.Text = AppCommon.GetText("C0012");
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0024") : AppCommon.GetText("C0023");
            btn_Logoin.Text = AppCommon.GetText("C0074");
            btn_EditPw.Text = AppCommon.GetText("C0075");
            ts_Learn.Text = AppCommon.GetText("C0116");
            btn_Mix.Text = AppCommon.GetText("C0119");
            btn_Home.Text = AppCommon.GetText("C0120");
            btn_Delay_Link.Text = AppCommon.GetText("C0121");
            btn_Lang.Text = AppCommon.GetText("C0130");
            if (CSysMess.Dm.AsternVol.Vol == 0)
            {
                btn_Dc.Text = AppCommon.GetText("C0126") + " " + AppCommon.GetText("C0125");
            }
            else
            {
                btn_Dc.Text = AppCommon.GetText("C0126") + " " + _dicVol[CSysMess.Dm.AsternVol.Vol] + " " + AppCommon.GetText("C0127");
            }
            // Every other open form that supports languages is updated too. FrmMain is skipped so
            // this method does not call itself.
            foreach (Form frm in Application.OpenForms)
            {
                if (!(frm is ILangForm)) continue;
                if (frm is FrmMain) continue;
                ILangForm lfrm = frm as ILangForm;
                lfrm.SetLanguage();
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // When online, Yes saves the current preset on the device before closing, No closes
            // without saving, and Cancel aborts.
            if (CSysMess.Dm.Online)
            {
                DialogResult dr = AppCommon.ShowYesNoCancelAndQuestion("M0014");
                if (dr == DialogResult.Yes)
                {
                    byte[] data = null;
                    AmFunBuild.PstSave(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.PstInfo.Current, CSysMess.Dm.PstNames[CSysMess.Dm.PstInfo.Current], true, ref data);
                    // Short pause so the save frame can go out before Close stops and closes USB
                    // in FormClosing.
                    Thread.Sleep(100);
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            Close();

        }

        private void btn_Min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 高级菜单
        /// </summary>
        private void btn_Adv_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button, one pixel left of its edge.
            pMenu_Adv.Show(btn_Adv, -1, btn_Adv.Height + 1);

        }
        /// <summary>
        /// 文件菜单
        /// </summary>
        private void btn_File_Click(object sender, EventArgs e)
        {
            pMenu_File.Show(btn_File, -1, btn_File.Height + 1);
        }
        /// <summary>
        /// 复位
        /// </summary>
        private void ts_Reset_Click(object sender, EventArgs e)
        {
            // Requires confirmation and a connected device.
            if (AppCommon.ShowYesNoQuestion("M0002") != DialogResult.Yes) return;
            if (!CSysMess.Dm.Online) return;
            FrmBar bar = null;
            // An existing progress form is reused. Otherwise one is created, centred on this
            // window and brought to the front.
            if (this.Controls.ContainsKey("FrmBar"))
            {
                bar = this.Controls["FrmBar"] as FrmBar;
            }
            else
            {
                bar = new FrmBar();
                bar.ProStyle = FrmBar.Style.ProcessBar;
                bar.TopLevel = false;
                bar.FormBorderStyle = FormBorderStyle.None;
                bar.Show();
                bar.Top = (this.Height - bar.Height) / 2;
                bar.Left = (this.Width - bar.Width) / 2;
                this.Controls.Add(bar);
                bar.BringToFront();
            }
            byte zoneId = 0x01;
            byte[] data = null;
            // The factory reset frame is queued first, and the full read of zone 0x01 follows, so
            // the client reloads the state after the reset.
            AmFunBuild.FacReset(CSysMess.Dm.DevInfo.ProId, false, ref data);
            _datalist.Enqueue(data);
            Queue<byte[]> queue = AppCommon.GetDevAllData(zoneId);
            while (queue.Count > 0)
            {
                _datalist.Enqueue(queue.Dequeue());
            }
            bar.Maximum = _datalist.Count;
            // Preset 1 becomes current locally to match the zone that is read back. The reply loop
            // then sends the remaining frames.
            CSysMess.Dm.PstInfo.Current = zoneId;
            _isRead = true;
            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());

        }
        /// <summary>
        /// PC存档
        /// </summary>
        private void ts_Save_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            // Protected presets (below 5) can be saved only by a preset admin.
            if (CSysMess.Dm.PstInfo.Current < 5 && !CSysMess.PresetAdmin)
            {
                AppCommon.ShowTips("M0016");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            // The file extension is the device unit name plus Set. A unit named ABC gives the
            // filter "ABCSet files(*.ABCSet)|*.ABCSet".
            string ext = CSysMess.Dm.DevUnit + "Set";
            sfd.Filter = ext + " files(*." + ext + ")|*." + ext;
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() != DialogResult.OK) return;
            string path = sfd.FileName;
            // A single-preset archive: slot 0 holds the current preset under the unit name, plus
            // the MCU preset and the ProId that ts_Load checks.
            _fac = new DevFactory();
            _fac.DevUint = CSysMess.Dm.DevUnit;
            _fac.PresetNames = new string[1];
            _fac.Presets = new DevPreset[1];
            _fac.ProId = CSysMess.Dm.DevInfo.ProId;
            _fac.McuPreset = AppCommon.BuildMcuPreset();
            _fac.Presets[0] = AppCommon.BuildPreset();
            _fac.PresetNames[0] = CSysMess.Dm.DevUnit;
            SaveFac(_fac, path);

        }


        private void SaveFac(DevFactory fac, string path)
        {
            try
            {
                // The archive is serialised with ObjHelper and written in one block.
                // FileMode.Create replaces any existing file. Success shows tip M0006, and a
                // failure shows the exception text.
                byte[] data = ObjHelper.SerializeObject(fac);
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                    fs.Close();
                }
                AppCommon.ShowTips("M0006");
            }
            catch (Exception ex)
            {
                string s = ex.ToString();
                AppCommon.ShowTips(s);
            }
        }
        /// <summary>
        /// PC读档
        /// </summary>
        private void ts_Load_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            if (!CSysMess.PresetAdmin && CSysMess.Dm.PstInfo.Current < 5)
            {
                AppCommon.ShowTips("M0016");
                return;
            }
            OpenFileDialog ofd = new OpenFileDialog();
            string ext = CSysMess.Dm.DevUnit + "Set";
            ofd.Filter = ext + " files(*." + ext + ")|*." + ext;
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() != DialogResult.OK) return;
            string path = ofd.FileName;
            try
            {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                byte[] bt = new byte[fs.Length];
                fs.Read(bt, 0, (int)fs.Length);
                fs.Close();

                object obj = ObjHelper.DeserializeObject(bt);
                _fac = (DevFactory)obj;
                // An archive from another product is ignored without a message.
                if (CSysMess.Dm.DevInfo.ProId != _fac.ProId) return;
                if (AppCommon.ShowYesNoQuestion("M0005") != DialogResult.Yes) return;
                // The current state is copied into TempPreset/TempMcu before the file contents
                // replace it.
                AppCommon.TempPreset = AppCommon.BuildPreset();
                AppCommon.TempMcu = AppCommon.BuildMcuPreset();
                AppCommon.TbCurrPreset(_fac.Presets[0]);
                AppCommon.TbCurrMcuPreset(_fac.McuPreset);
                // Write commands are built from the newly loaded state and sent through the
                // reply-driven queue.
                _datalist = AppCommon.SetDevAllData(0x00);
                AppCommon.SetBar(this);
                FrmBar bar = this.Controls["FrmBar"] as FrmBar;
                bar.Maximum = _datalist.Count;
                _isRead = true;
                UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                // The screen shows the loaded values at once, while the frames are still being
                // sent.
                RefreshForm();
            }
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }

        }
        /// <summary>
        /// 导出整机存档
        /// </summary>
        private void ts_SaveAll_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            SaveFileDialog sfd = new SaveFileDialog();
            string ext = CSysMess.Dm.DevUnit + "Sets";
            sfd.Filter = ext + " files(*." + ext + ")|*." + ext;
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() != DialogResult.OK) return;
            _savePath = sfd.FileName;
            _fac = new DevFactory();
            _fac.DevUint = CSysMess.Dm.DevUnit;
            _fac.PresetNames = new string[CSysMess.Dm.PstNames.Length];
            // The preset array is sized to the device's slot count. Slots 0 and 1 are taken from
            // the current state, and the rest are filled as they are read back.
            _fac.Presets = new DevPreset[CSysMess.Dm.PstInfo.Valids.Length];
            _fac.ProId = CSysMess.Dm.DevInfo.ProId;
            _fac.Presets[0] = AppCommon.BuildPreset();
            _fac.Presets[1] = AppCommon.BuildPreset();
            _fac.PresetNames[0] = CSysMess.Dm.PstNames[0];
            _fac.PresetNames[1] = CSysMess.Dm.PstNames[1];
            _fac.CurrentPreset = CSysMess.Dm.PstInfo.Current;
            _fac.BootPreset = CSysMess.Dm.PstInfo.StartUp;
            _fac.Pw = CSysMess.Dm.DevPw.PwChars;
            _fac.McuPreset = AppCommon.BuildMcuPreset();
            Queue<byte[]> tepqueue = new Queue<byte[]>();
            _datalist.Clear();
            int isSave = 0;
            // The read queue of the first valid slot from 2 upward is kept, and all valid slots
            // are counted.
            for (byte i = 2; i < CSysMess.Dm.PstInfo.Valids.Length; i++)
            {
                if (CSysMess.Dm.PstInfo.Valids[i] != 1) continue;
                if (tepqueue.Count == 0)
                {
                    tepqueue = AppCommon.GetDevPresetData(i);
                    _presetId = i;
                }
                isSave += 1;
            }
            // Without any valid preset from slot 2 upward, nothing is exported and no file is
            // written.
            if (tepqueue.Count == 0) return;
            while (tepqueue.Count > 0) _datalist.Enqueue(tepqueue.Dequeue());
            AppCommon.SetBar(this);
            FrmBar bar = this.Controls["FrmBar"] as FrmBar;
            // Progress assumes equal frame counts per preset. For example, 40 frames and 3 valid
            // presets give a maximum of 120.
            bar.Maximum = _datalist.Count * isSave;
            _isRead = true;
            _isSave = true;
            // Stale frames are dropped so the first reply belongs to this export.
            UsbDataSend.DataList.Clear();
            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
            bar.BarValue = 1;
        }
        /// <summary>
        /// 导入整机存档
        /// </summary>
        private void ts_LoadAll_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            OpenFileDialog ofd = new OpenFileDialog();
            string ext = CSysMess.Dm.DevUnit + "Sets";
            ofd.Filter = ext + " files(*." + ext + ")|*." + ext;
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() != DialogResult.OK) return;
            string path = ofd.FileName;
            if (!File.Exists(path)) return;
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] bt = new byte[fs.Length];
                    fs.Read(bt, 0, (int)fs.Length);
                    fs.Close();

                    object obj = ObjHelper.DeserializeObject(bt);
                    _fac = (DevFactory)obj;
                    // Archives for another product are rejected before any state is changed.
                    if (CSysMess.Dm.DevInfo.ProId != _fac.ProId) return;
                    // The old password is remembered so that the admin login can be dropped if the
                    // import changes it.
                    string oldPw = CSysMess.Dm.DevPw.GetPw();
                    CSysMess.Dm.DevPw.PwChars = _fac.Pw;
                    CSysMess.Dm.PstInfo.Current = _fac.CurrentPreset;
                    AppCommon.SetBar(this);
                    FrmBar bar = this.Controls["FrmBar"] as FrmBar;
                    byte[] data = null;
                    // For each stored preset from slot 2 upward, the frames are queued in this
                    // order: a PstCopy with 1, the preset's write data, a save under its stored
                    // name, and a PstCopy with 2.
                    for (int i = 2; i < _fac.Presets.Length; i++)
                    {
                        if (_fac.Presets[i] == null) continue;
                        CSysMess.Dm.PstNames[i] = _fac.PresetNames[i];
                        AppCommon.TbCurrPreset(_fac.Presets[i]);
                        AmFunBuild.PstCopy(CSysMess.Dm.DevInfo.ProId, (byte)i, 1, false, ref data);
                        _datalist.Enqueue(data);
                        Queue<byte[]> tempqueue = AppCommon.SetDevPresetData((byte)i);
                        while (tempqueue.Count > 0) _datalist.Enqueue(tempqueue.Dequeue());
                        AmFunBuild.PstSave(CSysMess.Dm.DevInfo.ProId, (byte)i, CSysMess.Dm.PstNames[i], false, ref data);
                        _datalist.Enqueue(data);
                        AmFunBuild.PstCopy(CSysMess.Dm.DevInfo.ProId, (byte)i, 2, false, ref data);
                        _datalist.Enqueue(data);
                    }
                    // After the stored presets, the current preset, the MCU preset and finally the
                    // password are written.
                    AppCommon.TbCurrPreset(_fac.Presets[0]);
                    AppCommon.TbCurrMcuPreset(_fac.McuPreset);
                    Queue<byte[]> queue = AppCommon.SetDevAllData(0x00);
                    while (queue.Count > 0) _datalist.Enqueue(queue.Dequeue());
                    AmFunBuild.PwSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.DevPw, false, ref data);
                    _datalist.Enqueue(data);
                    bar.Maximum = _datalist.Count;
                    _isRead = true;
                    UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                    // The password has already been changed in the model, so a different value
                    // logs the admin out.
                    if (oldPw != CSysMess.Dm.DevPw.GetPw())
                        CSysMess.PresetAdmin = false;
                }
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }

        /// <summary>
        /// 固件升级
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            try
            {
                // USB is released and the client is marked offline while the firmware update
                // dialog runs. Sending and reconnect attempts resume when it closes.
                UsbDataSend.SendStop();
                UsbDataSend.CloseUSB();
                CSysMess.Dm.Online = false;
                btn_Connect.BaseColor = Color.FromArgb(200, 237, 42, 42);
                btn_Connect.Text = AppCommon.GetText("C0003");
                tm.Enabled = false;
                UpdateFrm update = new UpdateFrm();
                update.ExitApp = true;
                update.Lang = CSysMess.SystemSet.SysLang;
                update.ShowDialog();
                update.Dispose();
                bool compl = update.DialogResult == DialogResult.OK;
                update.Dispose();
                UsbDataSend.SendStart();
                tm.Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 输入选择
        /// </summary>
        private void btn_mSrc_Click(object sender, EventArgs e)
        {
            Frm008 frm = new Frm008();
            frm.Location = btn_mSrc.PointToScreen(new Point(0, btn_mSrc.Height + 1));
            // The same popup serves both sources. IsMain selects the main source (true) or the mix
            // source.
            frm.IsMain = true;
            frm.TextEx = AppCommon.GetText("C0031");
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// 输入选择
        /// </summary>
        private void btn_sSrc_Click(object sender, EventArgs e)
        {
            Frm008 frm = new Frm008();
            frm.Location = btn_sSrc.PointToScreen(new Point(0, btn_sSrc.Height + 1));
            frm.IsMain = false;
            frm.TextEx = AppCommon.GetText("C0032");
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// 静音
        /// </summary>
        private void mTBar_MuteButtonClick(object sender, EventArgs e)
        {
            byte[] data = null;
            // Mute is sent at once, unlike the gain, which is delayed by tm_Gain.
            CSysMess.Dm.MainGain.Mute = mTBar.MuteValue;
            AmFunBuild.MasterVolSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.MainGain, true, ref data);
        }
        /// <summary>
        /// 调整音量
        /// </summary>
        private void mTBar_ValueChanged(object sender, EventArgs e)
        {
            // Only the model changes here. tm_Gain sends after 200 ms, so quick slider moves
            // within one interval lead to a single send with the latest gain.
            CSysMess.Dm.MainGain.Gain = mTBar.DevValue;
            tm_Gain.Enabled = true;
        }

        private void tm_Gain_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer disables itself before sending, so each start produces one send.
            tm_Gain.Enabled = false;
            byte[] data = null;
            AmFunBuild.MasterVolSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.MainGain, true, ref data);

        }

        private void btn_DefOut_Click(object sender, EventArgs e)
        {
            Frm001 frm1 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm1.DefaultOut();
        }

        private void btn_ClearOut_Click(object sender, EventArgs e)
        {
            Frm001 frm1 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm1.ClearOut();
            // The link caption and colour are re-derived from AppCommon.LrLink after the clear, so
            // they match the resulting link state.
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0024") : AppCommon.GetText("C0023");
            btn_Link.ForeColor = AppCommon.LrLink ? Color.Red : Color.DarkGray;
        }

        private void btn_Link_Click(object sender, EventArgs e)
        {
            Frm001 frm1;

            // Turning link on requires confirmation in Frm001a. Turning it off clears the flag
            // first, and Frm001 then applies the new state.
            if (!AppCommon.LrLink)
            {
                Frm001a frm = new Frm001a();
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK) return;
                frm1 = AppCommon.OpenForm["Frm001"] as Frm001;
                frm1.SetLink();
            }
            else
            {
                AppCommon.LrLink = false;
                frm1 = AppCommon.OpenForm["Frm001"] as Frm001;
                frm1.SetLink();
            }
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0024") : AppCommon.GetText("C0023");
            btn_Link.ForeColor = AppCommon.LrLink ? Color.Red : Color.DarkGray;
        }

        private void btn_Mix_Click(object sender, EventArgs e)
        {
            // Page 2 keeps Frm001 visible and shows Frm005 over it, refreshed. The active page
            // button turns red.
            if (page == 2) return;
            Frm012 frm12 = AppCommon.OpenForm["Frm012"] as Frm012;
            frm12.Visible = false;

            Frm001 frm01 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm01.Visible = true;

            Frm005 frm05 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm05.Visible = true;
            frm05.RefreshForm();
            frm05.BringToFront();

            btn_Mix.ForeColor = Color.Red;
            btn_Home.ForeColor = Color.DarkGray;
            btn_Delay_Link.ForeColor = Color.DarkGray;
            page = 2;

        }

        private void btn_Delay_Link_Click(object sender, EventArgs e)
        {
            // Page 3 shows only Frm012 and refreshes its values and language.
            if (page == 3) return;
            Frm001 frm01 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm01.Visible = false;
            Frm005 frm05 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm05.Visible = false;
            Frm012 frm12 = AppCommon.OpenForm["Frm012"] as Frm012;
            frm12.Visible = true;
            frm12.RefreshForm();
            frm12.SetLanguage();
            frm12.BringToFront();

            btn_Delay_Link.ForeColor = Color.Red;
            btn_Mix.ForeColor = Color.DarkGray;
            btn_Home.ForeColor = Color.DarkGray;
            page = 3;
        }

        private void btn_Home_Click(object sender, EventArgs e)
        {
            // Page 1 shows Frm001 alone and also refreshes the Frm003 page.
            if (page == 1) return;
            Frm012 frm12 = AppCommon.OpenForm["Frm012"] as Frm012;
            frm12.Visible = false;

            Frm005 frm05 = AppCommon.OpenForm["Frm005"] as Frm005;
            frm05.Visible = false;

            Frm001 frm01 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm01.Visible = true;
            frm01.RefreshForm();
            frm01.BringToFront();

            Frm003 frm03 = AppCommon.OpenForm["Frm003"] as Frm003;
            frm03.RefreshForm();

            btn_Home.ForeColor = Color.Red;
            btn_Delay_Link.ForeColor = Color.DarkGray;
            btn_Mix.ForeColor = Color.DarkGray;
            page = 1;
        }

        void FrmMain_Resize(object sender, EventArgs e)
        {
            // Skipped while minimised, because the tiny size would give near-zero scale factors.
            if (WindowState == FormWindowState.Minimized) return;
            // The ratio of the current size to the Load baseline is stored in AppCommon and then
            // applied to every tagged control. The menus and two pages rescale as well.
            float newx = (this.Width) / X;//计算比例因子
            AppCommon.NewX = newx;
            float newy = (this.Height) / Y;//计算比例因子
            AppCommon.NewY = newy;
            
            AppCommon.SetControls(newx, newy, this);
            AppCommon.SetMenuSize(pMenu_Adv,16);
            AppCommon.SetMenuSize(pMenu_File,10);
            Frm002 frm012 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm012.SetControl();
            frm012.RefreshForm();
            Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm001.SetControl();
        }

        private void btn_Max_Click(object sender, EventArgs e)
        {
            // The SelectButton state picks the window state: selected maximises, unselected
            // restores.
            if (btn_Max.Selected)
            {
                WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            else
            {
                WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
        }

        private void btn_Lang_Click(object sender, EventArgs e)
        {
            ToolStripItem mi = sender as ToolStripItem;
            // The language id is the part of the item name after the underscore. For example,
            // ts_L002 gives L002, which is then saved as the system language.
            string[] sa = mi.Name.Split(new char[] { '_' });

            CSysMess.SysLang = sa[1];
            CSysMess.SystemSet.SysLang = CSysMess.SysLang;
            CCommon.SaveSystemSet();
            // The language table is reloaded and filtered the same way as at start-up, so GetText
            // returns texts in the new language.
            byte[] temByte = Encoding.UTF8.GetBytes(Resources.lan);
            MemoryStream ms = new MemoryStream(temByte);
            DataSet ds = new DataSet();
            ds.ReadXml(ms);
            ds.Tables[0].Columns.Add("SelectBox");
            DataView dv = new DataView(ds.Tables[0]);
            dv.RowFilter = "langid='" + CSysMess.SysLang + "'";
            CSysMess.TextDt = dv.ToTable();
            AppCommon.RefreshOutMode();
            SetLanguage();
        }

        private void btn_About_Click(object sender, EventArgs e)
        {
            Frm010 ff = new Frm010();
            ff.ShowDialog();
        }

        private void btn_Logoin_Click_1(object sender, EventArgs e)
        {
            // Already logged in means nothing to do. A successful Frm007 login grants preset
            // admin, and RefreshForm re-enables the protected buttons.
            if (CSysMess.PresetAdmin) return;
            Frm007 ff = new Frm007();
            ff.ShowDialog();
            if (ff.DialogResult != DialogResult.OK) return;
            CSysMess.PresetAdmin = true;
            RefreshForm();
        }

        private void btn_EditPw_Click_1(object sender, EventArgs e)
        {
            Frm007a ff = new Frm007a();
            ff.ShowDialog();
            if (ff.DialogResult != DialogResult.OK) return;
            RefreshForm();
        }
        /// <summary>
        /// 方控学习
        /// </summary>
        private void ts_Learn_Click(object sender, EventArgs e)
        {
            // Polling is paused for the whole time the modal learning dialog is open and resumes
            // when it closes.
            _fcLearning = true;
            Frm011 ff = new Frm011();
            ff.ShowDialog();
            _fcLearning = false;
        }
        private void btn_Dc_Click(object sender, EventArgs e)
        {
            // The menu is right-aligned under the button. With widths 162 and 107 it opens 55
            // pixels from the button's left edge.
            pMenu.Show(btn_Dc, btn_Dc.Width - pMenu.Width, btn_Dc.Height + 1);
        }
        /// <summary>
        /// 倒车音量
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = sender as ToolStripMenuItem;
            // The level comes from the item name, so ts_50 gives 50. The model and label change
            // even when offline, and the device is told only when connected.
            byte id = byte.Parse(mi.Name.Replace("ts_", ""));
            CSysMess.Dm.AsternVol.Vol = id;
            if (CSysMess.Dm.AsternVol.Vol == 0)
            {
                btn_Dc.Text = AppCommon.GetText("C0126") + " " + AppCommon.GetText("C0125");
            }
            else
            {
                btn_Dc.Text = AppCommon.GetText("C0126") + " " + _dicVol[CSysMess.Dm.AsternVol.Vol] + " " + AppCommon.GetText("C0127");
            }
            if (!CSysMess.Dm.Online) return;
            byte[] data = null;
            AmFunBuild.AsternVolSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.AsternVol, true, ref data);
        }

        // 摘要:
        //     清理所有正在使用的资源。
        //
        // 参数:
        //   disposing:
        //     如果应释放托管资源，为 true；否则为 false。
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only during an explicit Dispose, not
            // during finalisation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
