/*
 * The main window of a car DSP client. It embeds four child forms in panels, starts the USB and
 * UDP transports, keeps a single device row in CSysMess.ProjectDt and polls until a device answers
 * the broadcast. Bulk transfers are driven by acknowledgements: a click handler fills _tempDic and
 * sends the first frame, then ReadForAck sends one more frame per ack. _readMark chooses what
 * happens when that queue runs dry: the initial read, a reset or single load, save-all or
 * load-all. _isRead gates ReadForAck and the reconnect timer, and _isDisConect stops reconnect
 * attempts during a firmware update.
 */
using DevOpt;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    public partial class FrmMain : Win8Form, ILangForm
    {
        /// <summary>
        /// Frames still to send in the current batch. ReadForAck dequeues one per ack, and the
        /// progress bar is usually computed as Maximum minus the frames left.
        /// </summary>
        private Queue<DataFrame> _tempDic = new Queue<DataFrame>();
        /// <summary>
        /// _isRead is true while a batch is running: ReadForAck ignores acks and tm_Elapsed skips
        /// reconnects while it is false or true, respectively; SetState clears it when the device
        /// goes offline. _isAddFrame tells the first mode-0 ack to build the full read queue.
        /// _isDisConect suspends tm_Elapsed during a firmware update.
        /// </summary>
        private bool _isRead = false,_isAddFrame=false,_isDisConect=false;
        /// <summary>
        /// Selects the branch in ReadForAck: 0 is the initial read after connect, 2 is reset or
        /// single-file load, 3 is save-all and 4 is load-all. Each branch sets it back to 0 when it
        /// finishes, except mode 0, which is already 0.
        /// </summary>
        private int _readMark=0;
        /// <summary>
        /// Preset slot now being handled in modes 3 and 4. Their search for the next slot starts at
        /// _presetIndex + 1, so it must point at the slot just finished. The click handlers set it
        /// to 1 before a run, and so do the completion paths.
        /// </summary>
        private byte _presetIndex = 2;
        private ManualResetEvent manualReset = new ManualResetEvent(false);
        /// <summary>
        /// File chosen in ts_SaveAll_Click; SaveFac writes it only when mode 3 has read every
        /// flagged slot.
        /// </summary>
        private String _savePath = "";
        


        /// <summary>
        /// Settings container for preset files. Each save or load click replaces it; mode 3 fills
        /// it slot by slot and mode 4 reads from it.
        /// </summary>
        private DevFactory _fac = new DevFactory();
        /// <summary>
        /// Product id for the placeholder device row built at startup. InitiNewDev overwrites the
        /// row with the id the device reports.
        /// </summary>
        private byte proid = 143;

        
        public FrmMain()
        {
            InitializeComponent();

            #region 动态加载Ico图标
            /////加载该窗体的图标
            try//避免第三方工具替换图标造成异常
            {
                // The icon is optional. A missing file leaves the form without an icon, and any
                // failure to load it is swallowed so the window still opens.
                string iconpath = Application.StartupPath + "\\main.ico";
                if (!File.Exists(iconpath))
                {
                    this.Icon = null;
                }
                else
                {
                    System.Drawing.Icon ico = new System.Drawing.Icon(iconpath);
                    this.Icon = ico;
                }
            }
            catch { }
            #endregion
            btn_Online.Enabled = false;
            
            // Each child form is made non-top-level so it can sit inside a panel. It is registered
            // in AppCommon.OpenForm under its class name, which is how InitiForm and RefreshForm
            // reach it. Registration must happen here, before FrmMain_Load calls InitiDevice,
            // because that call already refreshes the registered forms.
            Frm001 frm3 = new Frm001();
            frm3.TopLevel = false;
            frm3.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm001", frm3);
            pnl_Gain.Controls.Add(frm3);
            frm3.Show();

            Frm002 frm4 = new Frm002();
            frm4.TopLevel = false;
            frm4.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm002", frm4);
            pnl_Eq.Controls.Add(frm4);
            frm4.Show();

            Frm003 frm5 = new Frm003();
            frm5.TopLevel = false;
            frm5.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm003", frm5);
            pnl_Delay.Controls.Add(frm5);
            frm5.Show();
            
            Frm005 frm7 = new Frm005();
            frm7.TopLevel = false;
            frm7.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm005", frm7);
            pnl_Hlp.Controls.Add(frm7);
            frm7.Show();
            
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The title shows the product label and the version from CSysMess.Ver.
            string ver = "Car DSP  " + CSysMess.Ver;
            this.Text = ver;

            // Transports are started and every event handler is attached before the broadcast at
            // the end, so a reply to that first broadcast finds its handlers in place.
            UdpRecSend.SendThStart();
            UdpRecSend.DevOffLine += new UdpRecSend.OffLine(Broadcast_Event);

            UsbDataSend.SendThreadStart();
            UsbDataSend.SendThd.IsBackground = true;

            DataReceive.OnLineState += new DataReceive.RecEvents(SetState);
            DataReceive.InitiEvents += new DataReceive.NewEvents(InitiEvents);
            UsbDataSend.DevOffLine += new UsbDataSend.OffLine(Broadcast_Event);
            UsbDataSend.DevReconnect += new UsbDataSend.Reconnect(Broadcast_Event);

            tm.Elapsed += tm_Elapsed;
            tm_OnlineTest.Elapsed += tm_OnlineTest_Elapsed;

            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);

            // LinkMode 1 is USB and 0 is Wi-Fi. The selected transport gets SetWait(false) and the
            // other SetWait(true); linkmd_Click and btn_Update_Click use the same pairing.
            ts_Usb.Checked = CSysMess.SystemSet.LinkMode == 1;
            ts_Wifi.Checked = CSysMess.SystemSet.LinkMode == 0;
            if (CSysMess.SystemSet.LinkMode == 0)
            {
                UsbDataSend.SetWait(true);
                UdpRecSend.SetWait(false);
            }
            else
            {
                UsbDataSend.SetWait(false);
                UdpRecSend.SetWait(true);
            }

            
            // A fresh key becomes the guid of the placeholder row, and the same key is passed to
            // the broadcast at the end of Load.
            String newKey = CCommon.BuiltNewKey();
            InitiDevice(newKey);
            CSysMess.ProMode = 0;

            // tm retries the connection; SetState enables it only while the device is offline.
            // tm_OnlineTest runs continuously but queues a test frame only when the device is
            // online and idle.
            tm.AutoReset = true;
            tm_OnlineTest.AutoReset = true;
            tm_OnlineTest.Enabled = true;

            SetLanguage();

            FrameBuild.Broadcast(newKey);
        }

        private void InitiOutTable()
        {
            // Rebuilds the output table from scratch, with one row per key of the device's
            // OutModeList. The text column is the display name made from site, side and speaker.
            AppCommon.OutSetDt = new DataTable();
            AppCommon.OutSetDt.Columns.Add("chn", typeof(string));
            AppCommon.OutSetDt.Columns.Add("text", typeof(string));
            AppCommon.OutSetDt.Columns.Add("Site", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Side", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Spk", typeof(byte));

            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (string s in dev.OutModeList.Keys)
            {
                DataRow dr = AppCommon.OutSetDt.NewRow();
                dr["chn"] = s;
                dr["Site"] = dev.OutModeList[s].OutMode.Site;
                dr["Side"] = dev.OutModeList[s].OutMode.Side;
                dr["Spk"] = dev.OutModeList[s].OutMode.Speaker;
                dr["text"] = AppCommon.SetOutName(dev.OutModeList[s].OutMode.Site,
                    dev.OutModeList[s].OutMode.Side, dev.OutModeList[s].OutMode.Speaker);

                AppCommon.OutSetDt.Rows.Add(dr);
            }
            // AcceptChanges marks the new rows Unchanged, so later edits show up as Modified row
            // states rather than Added.
            AppCommon.OutSetDt.AcceptChanges();
        }

        public void RefreshForm()
        {
            // Output modes are refreshed first so the child forms redraw from current names. Each
            // registered form that implements IForm then refreshes itself.
            AppCommon.RefreshOutMode(CSysMess.CurDevRow);

            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (String f in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[f] is IForm)) continue;
                IForm frm = AppCommon.OpenForm[f] as IForm;
                frm.RefreshForm();
            }
            // This local proid comes from the device row, not the field of the same name, and it
            // decides the date check below.
            byte proid = Convert.ToByte(CSysMess.CurDevRow["proid"].ToString());
            
            // Buttons named "ibtn_N" pair with labels named "lbl_N", and N is the input mode the
            // button selects. For example, ibtn_2 is selected when InputMode.Mode is 2. A name
            // whose suffix is not a number would make uint.Parse throw.
            foreach (Control ct in mpnl.Controls)
            {
                if (!(ct is SelectButton)) continue;
                {
                    if (!ct.Name.Contains("ibtn_")) continue;

                    SelectButton ibtn = ct as SelectButton;
                    MyLable dtLabel = mpnl.Controls[ibtn.Name.Replace("ibtn_", "lbl_")] as MyLable;

                    uint index = uint.Parse(ibtn.Name.Replace("ibtn_", ""));
                    ibtn.Selected = index == dev.InputMode.InputMode.Mode;
                    // Input buttons and their labels are shown only when the input module's Index
                    // is above zero.
                    ibtn.Visible = (((McuModule)dev.InputMode).Index > 0);
                    dtLabel.Visible = ibtn.Visible;

                }
            }

            // The mixer menu is shown when the device has a mixer index above zero. For product
            // ids 141 and 142 on an online device, it also requires the device date to be on or
            // after a fixed cutoff date.
            ts_Mix.Visible = dev.Mixs.Mindex > 0;

            if (dev.Online && (proid == 142 || proid == 141))
            {
                string devd = dev.DevInf.DevDate.ToString();
                ts_Mix.Visible = DateTime.Parse(devd) >= DateTime.Parse("2018-11-23");
            }
        }

        private void InitiForm()
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            // Calls InitilFrom on every registered child form that implements IForm. InitiDevice
            // and InitiNewDev call this after the device row has been replaced.
            foreach (String f in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[f] is IForm)) continue;
                IForm frm = AppCommon.OpenForm[f] as IForm;
                frm.InitilFrom();
            }

        }

        private void SetEnable(bool enable)
        {
        }

        #region 节点指示状态
        public void SetState(String key)
        {
            // Invoke moves the work to the UI thread, because transport, receive and timer events
            // call this from other threads. The call returns silently if the table is missing or
            // the row is absent or deleted.
            this.Invoke(new MethodInvoker(delegate()
            {
                if (CSysMess.ProjectDt == null) return;
                DataRow[] drs = CSysMess.ProjectDt.Select("guid='" + key + "'");
                if (drs.Length == 0) return;
                if (drs[0].RowState == DataRowState.Deleted) return;
                DevMess dev = drs[0]["mess"] as DevMess;

                int online = dev.Online ? 1 : 0;
                string text = String.Concat("<", drs[0]["xh"], "> ", drs[0]["devname"], " - ", drs[0]["unit"]);

                // Going offline clears _isRead, so an interrupted batch stops reacting to acks.
                // The reconnect timer runs only while the device is offline.
                CSysMess.Connected = dev.Online;
                this.btn_Online.Selected = dev.Online;
                if (!dev.Online) this._isRead = false;
                lbl_Online.Text = dev.Online ? AppCommon.GetText("C0039") : AppCommon.GetText("C0040");
                lbl_Online.ForeColor = dev.Online ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                tm.Enabled = !dev.Online;
            }));
        }
        #endregion

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Both paths end in Environment.Exit, so the process ends even when closing a
                // transport throws and any non-background threads are still alive.
                DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
                UsbDataSend.SetWait(true);
                UsbDataSend.CloseUSB();
                UdpRecSend.SetWait(true);
                UdpRecSend.SendThClose();
                UdpRecSend.CloseAll();
                Environment.Exit(0);
            }catch{
                Environment.Exit(0);
            }
        }

        #region 设备扫描状态
        private void ts_Connect_Click(object sender, EventArgs e)
        {
            // Opens the connection menu just below the Connect button.
            pMenu_Connect.Show(this.btn_Connect, -1, btn_Connect.Height + 1);
        }

        /// <summary>
        /// 接受到广播处理
        /// </summary>
        private void Broadcast_Event(string key)
        {
            // Handles the transport offline and reconnect events. IsHandleCreated guards against
            // invoking before the window exists, and exceptions are swallowed, for example ones
            // thrown while the form is closing.
            MethodInvoker method = null;
            try
            {
                #region 动态调用方法委托
                if (!this.IsHandleCreated) return;
                if (method == null) method = new MethodInvoker(delegate()
                {
                    this.SetState(key);

                    DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
                    // Once online, the connecting flag is cleared; otherwise the reconnect timer
                    // is turned back on.
                    if (dev.Online)
                    {
                        CSysMess.IsConnecting = false;
                    }
                    else tm.Enabled = !dev.Online;
                });
                this.Invoke(method);
                #endregion
            }
            catch { }
        }
        #endregion

        #region 设备链接
        /// <summary>
        /// Runs on a System.Timers thread. It does nothing during a batch read or a firmware
        /// update.
        /// </summary>
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (_isRead) return;
            if (_isDisConect) return;
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            if (dev.Online)
            {
                // Once the device is online the timer stops itself; SetState re-enables it on
                // disconnect.
                tm.Enabled = false;
            }
            else
            {
                if (CSysMess.SystemSet.LinkMode == 1)
                {
                    // In USB mode the port is opened here when none is attached yet; the broadcast
                    // below then goes out on it.
                    if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)//without USB, try to connect
                    {
                        UsbDataSend.USBConect();
                    }
                }
                // The project holds a single device row, so row 0's guid identifies the device to
                // broadcast for.
                String guid = CSysMess.ProjectDt.Rows[0]["guid"].ToString();
                CSysMess.IsConnecting = true;
                FrameBuild.Broadcast(guid);
            }
        }

        private void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                #region Test
                // Sends a test frame only when a device row exists, the device is online and its
                // outgoing queue is empty, so the test never adds to a batch in progress.
                if (CSysMess.CurDevRow == null) return;
                DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
                if (!dev.Online) return;
                String guid = CSysMess.CurDevRow["guid"].ToString();
                if (DataSend.DevFrameList[guid].Count > 0) return;
                DataFrame frame = FrameBuild.OnlineTest(CSysMess.CurDevRow);
                DataSend.DevFrameList[guid].Enqueue(frame);
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is logged and the timer keeps running.
                WinCtls.LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        private void InitiEvents(String key, BaseMode bm, ProDevInf inf)
        {
            // Raised when a device identifies itself. The IsHandleCreated check avoids invoking
            // before the window exists.
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(delegate()
            {
                if (!CSysMess.ModuleDt.ContainsKey((uint)inf.ProId) || !CSysMess.DefValueDt.ContainsKey((uint)inf.ProId))
                {
                    ///用户的代码需要更新
                    return;
                }

                // The model name comes from DevListDt by product id and stays empty when the id is
                // not listed.
                string unit = "";//根据Proid找到产品型号
                DataRow[] drows = CSysMess.DevListDt.Select("proid='" + inf.ProId + "'");
                if (drows.Length > 0) unit = drows[0]["unit"].ToString();
                // Rebuilds row 0 for the reported device and marks it online, then SetState
                // updates the indicators.
                InitiNewDev(bm, inf, unit, true);

                SetState(CSysMess.ProjectDt.Rows[0]["guid"].ToString());

                AppCommon.SetBar(this);
                // After the bar appears, a preset-info request is built. Setting _isAddFrame and
                // _isRead makes the next ack start the mode-0 read in ReadForAck. This
                // four-argument call's result is not queued here, unlike the three-argument calls
                // whose frames are enqueued by hand.
                ProPresetInfoGet get = new ProPresetInfoGet();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, get, 7, false);
                _isAddFrame = true;
                _isRead = true;
            }));
        }
        #endregion

        #region 其他方法
        private static void CloseOtherForm()
        {
            // Open forms are copied first, because closing a form changes Application.OpenForms
            // and enumerating it while it changes would throw. FrmMain itself is skipped.
            Queue<Form> forms = new Queue<Form>();
            foreach (Form f in Application.OpenForms)
            {
                forms.Enqueue(f);
            }
            while (true)
            {
                if (forms.Count == 0) return;
                Form f = forms.Dequeue();
                if (f is FrmMain) continue;
                else f.Close();
            }
        }

        private void InitiDevice(String newKey)
        {
            // Creates the project table on first use, then builds a placeholder row for the
            // default product id before any device has answered.
            if (CSysMess.ProjectDt == null)
            {
                DevHelper.InlitTable();
            }
            DataRow dr = CSysMess.ProjectDt.NewRow();
            dr["guid"] = newKey;
            dr["proid"] = proid;
            // The xh column gets the next automatic id within ProjectDt.
            dr["xh"] = CCommon.AutoId("", 0, "xh", CSysMess.ProjectDt);
            dr["addr"] = 0;
            dr["cpuid"] = 0;

            // Model and device name come from DevListDt when the product id is listed there;
            // otherwise those columns stay unset.
            DataRow[] rows = CSysMess.DevListDt.Select("proid='" + proid + "'");
            if (rows.Length > 0)
            {
                dr["unit"] = rows[0]["unit"];
                dr["devname"] = rows[0]["devname"];
            }
            dr["dt"] =  CSysMess.ModuleDt[proid];
            dr["defdt"] =  CSysMess.DefValueDt[proid];

            #region "新加参数"
            // The device state is built from the product's module and default-value tables and
            // stored in the row's mess column.
            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[proid], CSysMess.DefValueDt[proid], dr);

            dr["mess"] = mess;
            // The row must be added to the table and made current before SetState and the
            // Initi/Refresh calls, because all of them look up or read CSysMess.CurDevRow.
            CSysMess.ProjectDt.Rows.Add(dr);
            CSysMess.CurDevRow = dr;
            DevArchive ar = AppCommon.BuildArchive(dr);
            // Slot 1 holds an archive of the default values, named "Default" and flagged as
            // present. The 32-entry flag array matches the 32 slots that save-all writes.
            mess.Aarhive[1] = ar;
            mess.PresetFlag = new byte[32];
            mess.PresetFlag[1] = 1;
            mess.ArchiveNames[1] = "Default";

            SetState(newKey);
            mess.CurrentPreset = 1;
            InitiOutTable();
            InitiForm();
            RefreshForm();
            #endregion

        }

        private void InitiNewDev(BaseMode bm, ProDevInf devInf, String devUint, bool online)
        {
            // Overwrites row 0 in place, so the project keeps exactly one device row.
            DataRow dr = CSysMess.ProjectDt.Rows[0];
            dr["proid"] = devInf.ProId;
            dr["addr"] = devInf.DevAddr;
            dr["unit"] = devUint;
            dr["dt"] = CSysMess.ModuleDt[(uint)devInf.ProId];
            dr["defdt"] = CSysMess.DefValueDt[(uint)devInf.ProId];

            // A new DevMess replaces the previous one, so any presets held for the placeholder are
            // dropped.
            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[(uint)devInf.ProId], CSysMess.DefValueDt[(uint)devInf.ProId], dr);
            dr["mess"] = mess;
            mess.BaseMode = bm;
            mess.DevInf = devInf;
            mess.Online = online;

            DevArchive ar = AppCommon.BuildArchive(dr);
            mess.Aarhive[1] = ar;
            // Unlike InitiDevice, every preset flag is zero here, slot 1 included. RefreshForm is
            // not called; the mode-0 read calls it once the read completes.
            mess.PresetFlag = new byte[32];
            mess.ArchiveNames[1] = "Default";

            InitiOutTable();
            InitiForm();
        }
        #endregion

        #region 下发参数

        /// <summary>
        /// Called for every ack. Each call sends at most one frame, to the outgoing queue keyed by
        /// the ack's key, so a batch advances one frame per ack. The err argument is not read.
        /// </summary>
        private void ReadForAck(String key, uint err)
        {
            if (!this.IsHandleCreated) return;
            if (!_isRead) return;
            this.Invoke(new MethodInvoker(delegate()
            {
                FrmBar bar = null;
                bar = this.Controls["FrmBar"] as FrmBar;
                if (bar == null) return;//因为语言切换，触发预设参数而关闭过程条界面产生的对象已关闭异常
                
                switch (_readMark)
                {
                    case 0:
                        // On the first ack after InitiEvents, the full read is assembled: type-5
                        // device parameters for preset 0, then MCU parameters of type 18. The bar
                        // maximum equals the number of frames.
                        if (_isAddFrame)
                        {
                            this._tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, 0, true);
                            Queue<DataFrame> queues = AppCommon.GetMcuParam(CSysMess.CurDevRow, 18);
                            while (queues.Count > 0)
                            {
                                _tempDic.Enqueue(queues.Dequeue());
                            }
                            bar.Maximum = _tempDic.Count;
                            _isAddFrame = false;
                            this.SetEnable(false);
                        }
                        // When the queue is empty the read is finished: flags are cleared, AmLink
                        // is emptied, the forms refresh and the bar closes.
                        if (_tempDic.Count == 0)
                        {
                            bar.BarValue = bar.Maximum;
                            _isRead = false;
                            AppCommon.AmLink.Clear();
                            RefreshForm();
                            bar.Close();
                            this.SetEnable(true);
                        }
                        else
                        {
                            // Progress is the number of frames already sent. For example, with
                            // Maximum 40 and 30 frames left, the bar shows 10.
                            bar.BarValue = bar.Maximum-_tempDic.Count;
                            DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                        }
                        break;
                    case 2: //load all
                        // Same sending loop as mode 0, without building a queue, for batches
                        // prepared by ts_Reset_Click and ts_Load_Click. It also resets _readMark
                        // to 0 when done.
                        if (_tempDic.Count == 0)
                        {
                            bar.BarValue = bar.Maximum;
                            _isRead = false;
                            _readMark = 0;
                            AppCommon.AmLink.Clear();
                            RefreshForm();
                            bar.Close();
                        }
                        else
                        {
                            bar.BarValue = bar.Maximum - _tempDic.Count;
                            DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                        }
                        break;
                    case 3: //save all
                        // The queue for the current slot is drained, so the current device row is
                        // archived into that slot of _fac together with its name.
                        if (_tempDic.Count == 0)
                        {
                            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                            _fac.Presets[_presetIndex] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                            _fac.PresetNames[_presetIndex] = mess.ArchiveNames[_presetIndex];

                            bool exists = false;
                            // Finds the next slot after the current one whose flag is 1. For
                            // example, with slots 1 and 4 flagged, slot 1 is saved, then slot 4's
                            // parameters are requested. The first frame of that slot is sent at
                            // once.
                            for (int i = (_presetIndex + 1); i < _fac.Presets.Length; i++)
                            {
                                if (mess.PresetFlag[i] != 1) continue;

                                _presetIndex = (byte)i;
                                _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, _presetIndex, false);
                                DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                                exists = true;
                                break;
                            }
                            // When no flagged slot is left, the bar closes. The settings captured
                            // in slot 0 before the run are re-applied locally, and the file is
                            // written to _savePath.
                            if (!exists)
                            {
                                bar.BarValue = bar.Maximum;
                                bar.Close();
                                _readMark = 0;
                                _presetIndex = 1;
                                AppCommon.TbCurrPreset(mess, _fac.Presets[0]);


                                _isRead = false;
                                SaveFac(_fac, _savePath);
                            }
                        }
                        else
                        {
                            // Mode 3 counts up one per frame, against an estimated maximum set in
                            // ts_SaveAll_Click. The bar is forced to Maximum when the run
                            // completes.
                            bar.BarValue += 1;
                            DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                        }
                        break;
                    case 4: //load all2
                        // The queue for the previous slot is drained, so the next non-null slot in
                        // the loaded file is taken. It is flagged, named and stored locally, and
                        // its values are applied as the current preset.
                        if (_tempDic.Count == 0)
                        {
                            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                            bool exists = false;
                            for (int i = (_presetIndex + 1); i < _fac.Presets.Length; i++)
                            {
                                if (_fac.Presets[i] == null) continue;
                                _presetIndex = (byte)i;
                                mess.PresetFlag[_presetIndex] = 1;
                                mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];
                                mess.Aarhive[_presetIndex] = _fac.Presets[_presetIndex];

                                AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);

                                // The queue for that slot is type-6 device parameters, then a save
                                // frame (code 10) and a copy frame with SaveFlag 2. A load frame
                                // (code 8) follows when the slot is the file's boot preset.
                                _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 6, 0, false);
                                ProPresetSave pss = new ProPresetSave();
                                pss.PresetNo = _presetIndex;
                                // The name sent to the device is the slot number padded to 20
                                // characters, for example "3" and 19 spaces. The local name is the
                                // one from the file.
                                pss.PresetName = i.ToString().PadRight(20, ' ').ToCharArray();
                                DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, pss, (byte)10);
                                _tempDic.Enqueue(df);

                                ProPresetCopy ppc = new ProPresetCopy();
                                ppc.PresetNo = _presetIndex;
                                ppc.SaveFlag = (uint)2;
                                DataFrame df2 = FrameBuild.BuildFrame(CSysMess.CurDevRow, ppc, (byte)13);
                                _tempDic.Enqueue(df2);

                                if (_fac.BootPreset == _presetIndex)
                                {
                                    mess.BootPreset = _presetIndex;
                                    ProPresetLoad ppl = new ProPresetLoad();
                                    ppl.LoadNo = mess.BootPreset;
                                    DataFrame df3 = FrameBuild.BuildFrame(CSysMess.CurDevRow, ppl, (byte)8);
                                    _tempDic.Enqueue(df3);
                                }

                                // A second copy frame with SaveFlag 1 is built through the
                                // four-argument overload and is not added to the queue.
                                ppc.SaveFlag = (uint)1;
                                FrameBuild.BuildFrame(CSysMess.CurDevRow, ppc, (byte)13, false);
                                exists = true;
                                break;
                            }
                            // No slot remains, so the file's current preset is restored. For 1 to
                            // 31, the current and boot presets are also set and a load frame (code
                            // 11) is built; outside that range, only the local values are applied.
                            if (!exists)
                            {
                                //将当前PC下载到MCU
                                if (_fac.CurrentPreset >= 1 && _fac.CurrentPreset < 32)
                                {
                                    AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                    mess.CurrentPreset = _fac.CurrentPreset;
                                    mess.BootPreset = _fac.BootPreset;
                                    ProPresetLoad ppl = new ProPresetLoad();
                                    ppl.LoadNo = mess.CurrentPreset;
                                    FrameBuild.BuildFrame(CSysMess.CurDevRow, ppl, (byte)11, false);
                                }
                                else
                                {
                                    AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                }

                                // Resetting the state ends the run: further acks are ignored until
                                // the next batch.
                                _readMark = 0;
                                _presetIndex = 1;
                                _isRead = false;
                                AppCommon.AmLink.Clear();
                                RefreshForm();

                                bar.BarValue = bar.Maximum;
                                bar.Close();
                            }
                        }
                        else
                        {
                            bar.BarValue += 1;
                            DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                        }
                        break;
                }
            }));
        }


        private void SaveFac(DevFactory fac, String path)
        {
            try
            {
                // FileMode.Create creates the file or truncates an existing one. The using block
                // disposes the stream even when Write throws.
                byte[] tableBuffer = ObjHelper.SerializeObject(fac);
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    fs.Write(tableBuffer, 0, tableBuffer.Length);
                    fs.Flush();
                    fs.Close();
                }
                // Tip M0006 is shown on success; on failure the full exception text is shown
                // instead.
                AppCommon.ShowTips("M0006");
            }
            catch (Exception ex)
            {
                string err = ex.ToString();
                AppCommon.ShowTips(err);
            }
        }
        #endregion

        private void btn_Lang_Click(object sender, EventArgs e)
        {
            // Switches between the two language ids L001 and L003 and saves the choice.
            if (CSysMess.SysLang == "L001") CSysMess.SysLang = "L003";
            else CSysMess.SysLang = "L001";
            CSysMess.SystemSet.SysLang = CSysMess.SysLang;
            CCommon.SaveSystemSet();
            // The text table is reloaded for the new language before output names and labels are
            // rebuilt, since both read from it.
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + CSysMess.SysLang + "' order by cname", true);
            AppCommon.RefreshOutMode(CSysMess.CurDevRow);
            SetLanguage();
        }

        public void SetLanguage()
        {
            AppCommon.SetText(this);
            // The button shows the name of the language that a click would switch to.
            btn_Lang.Text = CSysMess.SysLang == "L001" ? "English" : "简体中文";

            this.btn_Connect.Text = AppCommon.GetText("C0007");
            this.btn_Connect.Refresh();

            this.btn_Adv.Text = AppCommon.GetText("C0022");
            this.btn_Adv.Refresh();

            lbl_0.Text = AppCommon.GetText("C0023");
            lbl_2.Text = AppCommon.GetText("C0025");

            ts_Ng.Text = AppCommon.GetText("C0026");

            ts_Reset.Text = AppCommon.GetText("C0027");
            ts_SaveAll.Text = AppCommon.GetText("C0028");
            btn_LoadAll.Text = AppCommon.GetText("C0029");
            btn_Update.Text = AppCommon.GetText("C0030");
            ts_About.Text = AppCommon.GetText("C0031");

            ts_Mix.Text = AppCommon.GetText("C0038");
            ts_Load.Text = AppCommon.GetText("C0015");
            ts_Save.Text = AppCommon.GetText("C0014");

            // Other open forms that support language switching are updated too. FrmMain is skipped
            // because it implements ILangForm, and calling its own SetLanguage here would recurse
            // without end.
            foreach (Form f in Application.OpenForms)
            {
                if (!(f is ILangForm)) continue;
                if (f is FrmMain) continue;
                ILangForm flf = f as ILangForm;
                flf.SetLanguage();
            }
        }


        #region 系统操作
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // When the device is online, the user is asked whether to save first. Yes stores the
            // current preset on the device under its saved name, padded to 20 characters. Cancel
            // keeps the window open, and No closes without saving.
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            if (dev.Online)
            {
                DialogResult rst = AppCommon.ShowYesNoCancelAndQuestion("M0014");
                if (rst == DialogResult.Yes)
                {
                    ProPresetSave pss = new ProPresetSave();
                    pss.PresetNo = dev.CurrentPreset;
                    pss.PresetName = dev.ArchiveNames[dev.CurrentPreset].PadRight(20, ' ').ToCharArray();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, pss, (byte)10, true);
                    // The short pause comes before Close, because FormClosing shuts the transports
                    // and exits the process.
                    System.Threading.Thread.Sleep(100);
                }
                else if (rst == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }

        private void btn_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion
        #region 选择功能
        private void btn_Adv_Click(object sender, EventArgs e)
        {
            // Opens the advanced menu just below its button.
            pMenu_Adv.Show(this.btn_Adv, -1, btn_Adv.Height + 1);
        }

        private void ts_Ng_Click(object sender, EventArgs e)
        {

            // The noise-gate dialog is modal, so the refresh runs only after it closes.
            Frm004 dialog = new Frm004();
            dialog.ShowDialog();
            RefreshForm();//噪声门也显示在 Frm005
        }

        /// <summary>
        /// 所有预设重写
        /// </summary>
        private void ts_Reset_Click(object sender, EventArgs e)
        {
            // Proceeds only if the user confirms and the device is online. It reuses the progress
            // bar if one is already on the form, or creates one centred in the window.
            if (DialogResult.Yes != AppCommon.ShowYesNoQuestion("M0002")) return;
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            if (!dev.Online) return;


            FrmBar bar = null;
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
        

            // Mode 2 sends the type-5 parameters of preset 1, a load frame (code 11) for preset 1,
            // then type-18 MCU parameters. PresetIndex is set to 1 only while the parameters are
            // fetched, and is put back to 0 afterwards.
            _readMark = 2;
            dev.PresetIndex = 1;
            _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, dev.PresetIndex, false);
            ProPresetLoad ppl = new ProPresetLoad();
            ppl.LoadNo = 1;
            dev.CurrentPreset = 1;
            DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, ppl, (byte)11);
            _tempDic.Enqueue(df);
            Queue<DataFrame> mcus = AppCommon.GetMcuParam(CSysMess.CurDevRow, 18);
            while (mcus.Count > 0)
            {
                _tempDic.Enqueue(mcus.Dequeue());
            }
            bar.Maximum = _tempDic.Count;
            dev.PresetIndex = 0;
            _isRead = true;
            // The first frame is sent here; each ack then sends the next one.
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
        }

        private void ts_Save_Click(object sender, EventArgs e)
        {
            // Writes a one-slot file with the extension "<unit>Set". For a unit "AB" the filter is
            // "ABSet files(*.ABSet)|*.ABSet". The file is written at once, with no device traffic.
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            if (!dev.Online) return;
            SaveFileDialog dialogg = new SaveFileDialog();
            string devt = CSysMess.CurDevRow["unit"] + "Set";
            dialogg.Filter = devt + " files(*." + devt + ")|*." + devt;
            dialogg.FilterIndex = 1;
            dialogg.RestoreDirectory = true;
            if (dialogg.ShowDialog() != DialogResult.OK) return;
            string path = dialogg.FileName;

            _fac = new DevFactory();
            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            _fac.PresetNames = new string[1];
            _fac.Presets = new DevArchive[1];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            // Slot 0 holds the current settings and McuPreset the MCU settings, so the file can be
            // loaded later with ts_Load_Click.
            _fac.McuPreset = AppCommon.BuildMcuPreset(CSysMess.CurDevRow);
            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.PresetNames[0] = CSysMess.CurDevRow["unit"].ToString();
            SaveFac(_fac, path);
        }

        private void ts_Load_Click(object sender, EventArgs e)
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            if (!dev.Online) return;
            OpenFileDialog dialog = new OpenFileDialog();
            String flt = CSysMess.CurDevRow["unit"] + "Set";
            dialog.Filter = flt + " files(*." + flt + ")|*." + flt;
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            string path = dialog.FileName;

            // The file is read whole and deserialized. A file for another product id is ignored
            // without a message.
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            try
            {
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                fs.Close();
                object o = ObjHelper.DeserializeObject(buffer);
                this._fac = (DevFactory)o;

                if (Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString()) != _fac.ProId) return;
                // Before anything is applied, the current settings are kept in archive slot 20.
                dev.Aarhive[20] = AppCommon.BuildArchive(CSysMess.CurDevRow);

                if (dev.Online && AppCommon.ShowYesNoQuestion("M0005") != DialogResult.Yes) return;
                // Slot 0 of the file becomes the current settings. The device is then updated in
                // mode 2 with type-6 device parameters followed by type-19 MCU parameters.
                AppCommon.TbCurrPreset(dev, _fac.Presets[0]);

                if (dev.Online)
                {
                    _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 6, 0, false);
                    Queue<DataFrame> queues = new Queue<DataFrame>();
                    AppCommon.TbCurrMcuPreset(dev, _fac.McuPreset);
                    queues = AppCommon.GetMcuParam(CSysMess.CurDevRow, 19);
                    while (queues.Count > 0)
                    {
                        _tempDic.Enqueue(queues.Dequeue());
                    }

                    AppCommon.SetBar(this);
                    FrmBar bar = this.Controls["FrmBar"] as FrmBar;
                    bar.Maximum = _tempDic.Count;

                    _readMark = 2;
                    _isRead = true;
                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
                }
                else
                {
                    RefreshForm();
                }
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
            finally
            {
                // Closing a stream twice does no harm, so this close also covers the paths that
                // return early or throw.
                fs.Close();
            }
        }

        private void ts_SaveAll_Click(object sender, EventArgs e)
        {
            // Saving all presets first reads every flagged slot back from the device (mode 3). The
            // file is written only when that read finishes.
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            if (!dev.Online) return;
            SaveFileDialog dialogg = new SaveFileDialog();
            string devt = CSysMess.CurDevRow["unit"] + "Sets";
            dialogg.Filter = devt + " files(*." + devt + ")|*." + devt;
            dialogg.FilterIndex = 1;
            dialogg.RestoreDirectory = true;
            if (dialogg.ShowDialog() != DialogResult.OK) return;
            _savePath = dialogg.FileName;

            _fac = new DevFactory();
            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            _fac.PresetNames = new string[32];
            _fac.Presets = new DevArchive[32];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            // Slot 0 keeps the current settings so ReadForAck can restore them after stepping
            // through the slots. Slot 1, the names and the current and boot preset numbers are
            // copied directly.
            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.Presets[1] = dev.Aarhive[1];
            _fac.PresetNames[0] = dev.ArchiveNames[0];
            _fac.PresetNames[1] = dev.ArchiveNames[1];
            _fac.CurrentPreset = dev.CurrentPreset;
            _fac.BootPreset = dev.BootPreset;
            _fac.McuPreset = AppCommon.BuildMcuPreset(CSysMess.CurDevRow);

            bool b = false;
            _presetIndex = 1;
            // Only the first flagged slot is started here; ReadForAck continues with the rest. The
            // bar maximum is an estimate, for example 20 frames gives 20*6+10 = 130.
            for (int i = _presetIndex; i < _fac.Presets.Length; i++)
            {
                if (dev.PresetFlag[i] != 1) continue;
                b = true;

                AppCommon.SetBar(this);
                FrmBar bar = this.Controls["FrmBar"] as FrmBar;
                _readMark = 3;
                _isRead = true;
                _presetIndex = (byte)i;
                dev.PresetIndex = _presetIndex;
                _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, _presetIndex, false);
                bar.Maximum = _tempDic.Count * 6 + 10;
                DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
                break;
            }
            // With no flagged slot, only tip M0001 is shown and no file is written.
            if (!b) {
                AppCommon.ShowTips("M0001");
            }
        }

        private void btn_LoadAll_Click(object sender, EventArgs e)
        {
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            if (!dev.Online) return;
            OpenFileDialog dialog = new OpenFileDialog();
            String flt = CSysMess.CurDevRow["unit"] + "Sets";
            dialog.Filter = flt + " files(*." + flt + ")|*." + flt;
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            string path = dialog.FileName;

            // The current settings are kept in archive slot 0 before loading a multi-preset file.
            DevArchive ar = AppCommon.BuildArchive(CSysMess.CurDevRow);
            dev.Aarhive[0] = ar;

            if (!File.Exists(path)) return;
            try
            {
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                try
                {
                    byte[] buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, (int)fs.Length);
                    fs.Close();
                    object o = ObjHelper.DeserializeObject(buffer);
                    this._fac = (DevFactory)o;

                    if (dev.DevInf.ProId != _fac.ProId) return;

                    AppCommon.SetBar(this);
                    FrmBar bar = this.Controls["FrmBar"] as FrmBar;
                    // All presets held locally are cleared first, so afterwards only the file's
                    // slots exist.
                    for (int i = 1; i < dev.PresetFlag.Length; i++)
                    {
                        if (dev.PresetFlag[i] == 0) continue;//不存在预设
                        dev.Aarhive[i] = null;
                        dev.ArchiveNames[i] = "";
                        dev.PresetFlag[i] = 0;
                    }
                    _readMark = 4;
                    _isRead = true;

                    _presetIndex = 1;
                    // Only the first non-null slot is queued here: a copy frame (SaveFlag 1),
                    // type-6 parameters, a save frame (code 10) and a copy frame (SaveFlag 2).
                    // Mode 4 in ReadForAck handles the rest.
                    for (int i = _presetIndex; i < _fac.Presets.Length; i++)
                    {
                        if (_fac.Presets[i] == null) continue;

                        ProPresetCopy ppc = new ProPresetCopy();
                        _presetIndex = (byte)i;
                        dev.PresetFlag[_presetIndex] = 1;
                        dev.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];

                        AppCommon.TbCurrPreset(dev, _fac.Presets[_presetIndex]);
                        ppc.PresetNo = _presetIndex;
                        ppc.SaveFlag = (uint)1;
                        DataFrame df3 = FrameBuild.BuildFrame(CSysMess.CurDevRow, ppc, (byte)13);
                        _tempDic = new Queue<DataFrame>();
                        _tempDic.Enqueue(df3);
                        foreach (DataFrame pf in AppCommon.GetDevParam(CSysMess.CurDevRow, 6, 0, false)) _tempDic.Enqueue(pf);

                        ProPresetSave pss = new ProPresetSave();
                        pss.PresetNo = _presetIndex;
                        pss.PresetName = i.ToString().PadRight(20, ' ').ToCharArray();
                        DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, pss, (byte)10);
                        _tempDic.Enqueue(df);

                        ppc.PresetNo = _presetIndex;
                        ppc.SaveFlag = (uint)2;
                        DataFrame df2 = FrameBuild.BuildFrame(CSysMess.CurDevRow, ppc, (byte)13);
                        _tempDic.Enqueue(df2);

                        break;
                    }
                    // The bar maximum estimates the whole run. For example, 4 frames for the first
                    // slot and 10 MCU frames give 4*6 + 10 + 10 = 44.
                    int count = _tempDic.Count * 6;
                    Queue<DataFrame> queues = new Queue<DataFrame>();
                    AppCommon.TbCurrMcuPreset(dev, _fac.McuPreset);
                    queues = AppCommon.GetMcuParam(CSysMess.CurDevRow, 19);
                    count += queues.Count;
                    while (queues.Count > 0)
                    {
                        _tempDic.Enqueue(queues.Dequeue());
                    }
                    bar.Maximum = count + 10;

                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
                }
                finally
                {
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }

        private void ts_About_Click(object sender, EventArgs e)
        {
            Frm010 dialoga = new Frm010();
            dialoga.ShowDialog();
        }

        #endregion

        private void linkmd_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the link mode: 0 is Wi-Fi and 1 is USB.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            int link = int.Parse(item.Tag.ToString());

            {
                CSysMess.SystemSet.LinkMode = link;
                _isDisConect = false;
                if (link == 0)
                {
                    // Switching transports marks the device offline and swaps which side waits.
                    // The setting is saved and a broadcast tries to reconnect on the new link;
                    // Wi-Fi also clears the UDP client list first.
                    UdpRecSend.ClearClient();
                    dev.Online = false;
                    SetState(CSysMess.CurDevRow["guid"].ToString());
                    UdpRecSend.SetWait(false);
                    UsbDataSend.SetWait(true);
                    ts_Wifi.Checked = true;
                    ts_Usb.Checked = false;
                }
                else
                {
                    dev.Online = false;
                    SetState(CSysMess.CurDevRow["guid"].ToString());
                    UsbDataSend.SetWait(false);
                    UdpRecSend.SetWait(true);
                    ts_Wifi.Checked = false;
                    ts_Usb.Checked = true;
                
                }
                CCommon.SaveSystemSet();
                FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());
            }
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            // During the update, the reconnect timer is held off, both transports wait, the USB
            // port is closed and the device is shown offline.
            _isDisConect = true;
            UsbDataSend.SetWait(true);
            UdpRecSend.SetWait(true);
            UsbDataSend.CloseUSB();

            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            dev.Online = false;
            SetState(CSysMess.CurDevRow["guid"].ToString());

            FirmwareUpdate.UpdateFrm upFrm = new FirmwareUpdate.UpdateFrm();
            upFrm.ExitApp = true;
            upFrm.Lang = CSysMess.SystemSet.SysLang;
            upFrm.ShowDialog();
            upFrm.Dispose();
            var lbf = upFrm.DialogResult == DialogResult.OK;
            upFrm.Dispose();
            if (lbf) AppCommon.ShowTips("M0015");

            // Afterwards, Wi-Fi waits 1.5 s, clears the clients and broadcasts. USB closes and
            // reopens the port every 100 ms for up to 7 s and broadcasts once it opens; this loop
            // runs on the UI thread.
            _isDisConect = false;
            if (CSysMess.SystemSet.LinkMode == 0)
            {
                Thread.Sleep(1500);
                UdpRecSend.ClearClient();
                UsbDataSend.SetWait(true);
                UdpRecSend.SetWait(false);
                FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());
            }
            else
            {
                UsbDataSend.SetWait(false);
                UdpRecSend.SetWait(true);
                DateTime dt = DateTime.Now;
                while (dt.AddMilliseconds(7000) > DateTime.Now)
                {
                    UsbDataSend.CloseUSB();
                    bool open=UsbDataSend.USBConect();
                    if (open)
                    {
                        FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());
                        break;
                    }
                    Thread.Sleep(100);
                }
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The button name's numeric suffix is the input mode to select. The buttons are
            // re-marked, and an input-mode frame (code 19) is built.
            SelectButton button = sender as SelectButton;
            uint index = uint.Parse(button.Name.Replace("ibtn_", ""));
            DevMess dev = CSysMess.CurDevRow["mess"] as DevMess;
            dev.InputMode.InputMode.Mode = index;

            foreach (Control ct in mpnl.Controls)
            {
                if (!(ct is SelectButton)) continue;
                {
                    if (!ct.Name.Contains("ibtn_")) continue;

                    SelectButton ibtn = ct as SelectButton;

                    uint uindex = uint.Parse(ibtn.Name.Replace("ibtn_", ""));
                    ibtn.Selected = uindex == dev.InputMode.InputMode.Mode;

                }
            }

            FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.InputMode, 19, false);
        }

        #region cloud

        private void ts_Mix_Click(object sender, EventArgs e)
        {
            // Opens the mixer dialog modally.
            Frm006 dialoga = new Frm006();
            dialoga.ShowDialog();
        }

        #endregion

    }
}
