/*
 * Runs the main window of a device-control client that talks to one device over a network or a USB
 * link, with a single project row (`CSysMess.CurDevRow`, row 0 of `ProjectDt`) holding that
 * device's `DevMess`. On load it builds a placeholder row, starts the UDP and USB send threads and
 * broadcasts to find a device; the `tm` timer keeps broadcasting while offline, and
 * `tm_OnlineTest` queues a keep-alive frame whenever the send queue is idle. When a device
 * identifies itself, `InitiEvents` rebuilds the row and starts a read. Multi-frame transfers
 * (read-all, reset, single and whole-machine save or load) share one pattern. A handler fills
 * `_tempDic`, sets `_readMark` and `_isRead`, and sends the first frame. `ReadForAck` then moves
 * one frame per acknowledgement into `DataSend.DevFrameList` until the queue is empty, and
 * finishes according to `_readMark`.
 */
using System.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevOpt;
using System.Threading;
using System.Reflection;
using System.IO;
using FirmwareUpdate;

namespace AppClient
{
    public partial class FrmMain : WinCtls.Win8Form, ILangForm
    {
        /// <summary>
        /// Form width and height taken in `FrmMain_Load`; `FrmMain_Resize` divides the current size
        /// by them. For example, a 1000-pixel width at load and 1250 now gives a horizontal factor
        /// of 1.25.
        /// </summary>
        private float X;
        private float Y;

        /// <summary>
        /// Frames still to be sent in the current transfer. `ReadForAck` dequeues one per
        /// acknowledgement, and the empty queue is what marks a step as finished.
        /// </summary>
        private Queue<DataFrame> _tempDic = new Queue<DataFrame>();

        /// <summary>
        /// True while a transfer is running. `ReadForAck` ignores acknowledgements while it is
        /// false, and `tm_Elapsed` does not broadcast while it is true. `SetState` clears it
        /// whenever the device goes offline.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// Set by `InitiEvents` so that the first acknowledgement in mode 0 builds the full read
        /// queue before sending anything.
        /// </summary>
        private bool _isAddFrame = false;
        /// <summary>
        /// Set for the duration of a firmware update so that `tm_Elapsed` does not try to reconnect
        /// while the updater owns the link.
        /// </summary>
        private bool _isDisConect = false;
        /// <summary>
        /// Selects the `ReadForAck` branch: 0 is the read after connecting, 2 is reset or
        /// single-preset load, 3 is whole-machine export, and 4 is whole-machine import. Branches
        /// 2, 3 and 4 set it back to 0 when they finish.
        /// </summary>
        private int _readMark = 0;
        /// <summary>
        /// Preset slot currently handled by an export or import. The loops in `ReadForAck` search
        /// upward from the slot after it.
        /// </summary>
        private byte _presetIndex = 2;

        /// <summary>
        /// File chosen in `ts_SaveAll_Click`; `SaveFac` writes it only when the mode 3 export has
        /// walked every flagged slot.
        /// </summary>
        private string _savePath = "";

        private ManualResetEvent manualReset = new ManualResetEvent(false);

        /// <summary>
        /// Preset set being exported or imported. `ts_Save_Click`, `ts_SaveAll_Click` and the load
        /// handlers replace it, and `ReadForAck` reads and fills it across acknowledgements.
        /// </summary>
        private DevFactory _fac = new DevFactory();

        /// <summary>
        /// Product ids for which `RefreshForm` shows the input-source button and its label.
        /// </summary>
        private ushort[] _ids = new ushort[] { 61700, 61715, 61716, 61717, 61718, 61719, 61720 };

        /// <summary>
        /// Product id given to the placeholder row in `InitiDevice` before any device has answered.
        /// `RefreshForm`, `SetLanguage` and `btn_Src_Click` declare locals of the same name, which
        /// hide this field inside those methods.
        /// </summary>
        private ushort proid = 61700;

        /// <summary>
        /// Embeds four child forms in their panels and registers each in `AppCommon.OpenForm` under
        /// its class name. `RefreshForm`, `InitiForm`, `FrmMain_Resize` and `btn_Max_Click` find
        /// them there by that key.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // An unreadable or invalid icon file is swallowed here, so a bad icon never stops the
            // window from opening.
            try
            {
                string icon = Application.StartupPath + @"\main.ico";
                if (!File.Exists(icon))
                {
                    this.Icon = null;
                }
                else
                {
                    System.Drawing.Icon ic = new System.Drawing.Icon(icon);
                    this.Icon = ic;
                }
            }
            catch { }

            // Scale factors start at 1, so menu items built in `btn_Src_Click` use their base
            // sizes until the first resize changes them.
            AppCommon.NewX = 1;
            AppCommon.NewY = 1f;

            btn_Online.Enabled = false;
            //===========================方框:gain
            Frm001 frm1 = new Frm001();
            // A `Form` must have `TopLevel` set to false before it can be added to another
            // control's `Controls` collection; WinForms rejects a top-level form there.
            frm1.TopLevel = false;
            frm1.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm001", frm1);
            pnl_Gain.Controls.Add(frm1);
            frm1.Show();
            //==========================方框eq 

            Frm002 frm2 = new Frm002();
            frm2.TopLevel = false;
            frm2.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm002", frm2);
            pnl_Eq.Controls.Add(frm2);
            frm2.Show();
            //=========================方框:delay
            Frm003 frm3 = new Frm003();
            frm3.TopLevel = false;
            frm3.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm003", frm3);
            pnl_Delay.Controls.Add(frm3);
            frm3.Show();
            //=================方框hlp

            Frm005 frm5 = new Frm005();

            frm5.TopLevel = false;
            frm5.Dock = DockStyle.Fill;
            AppCommon.OpenForm.Add("Frm005", frm5);
            pnl_Hlp.Controls.Add(frm5);
            frm5.Show();

            // The overlay label is moved onto the form itself, placed just below `mpnl` and sized
            // to the EQ panel. `RefreshForm` shows it in front of the other controls when the
            // current preset is locked.
            lbl_Qx.Parent = this;
            lbl_Qx.Left = 4;
            lbl_Qx.Top = mpnl.Bottom + 2;
            lbl_Qx.Width = pnl_Eq.Width - 4;
            lbl_Qx.Height = pnl_Eq.Height - 4;
            lbl_Qx.BringToFront();
            lbl_Qx.Visible = false;
        }

        #region
        /// <summary>
        /// Wires services and events, sets up the placeholder device and then broadcasts.
        /// `InitiDevice` must run before `SetLanguage`, because `SetLanguage` reads `CurDevRow`,
        /// which `InitiDevice` sets.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.Resize += FrmMain_Resize;

            string ver = "Car DSP  " + CSysMess.Ver;
            this.Text = ver;

            // Both send threads start before their events are subscribed. The offline and
            // reconnect events of both links all go to `Broadcast_Event`.
            UdpRecSend.SendThStart();
            UdpRecSend.DevOffLine += Broadcast_Event;
            UsbDataSend.SendThreadStart();
            // As a background thread, the USB sender does not keep the process alive once the
            // window closes.
            UsbDataSend.SendThd.IsBackground = true;
            //
            DataReceive.OnLineState += SetState;
            DataReceive.InitiEvents += InitiEvents;
            UsbDataSend.DevOffLine += Broadcast_Event;
            UsbDataSend.DevReconnect += Broadcast_Event;

            tm.Elapsed += new System.Timers.ElapsedEventHandler(tm_Elapsed);
            tm_OnlineTest.Elapsed += new System.Timers.ElapsedEventHandler(tm_OnlineTest_Elapsed);
            // Acknowledgements from the receive side drive every multi-frame transfer through
            // `ReadForAck`.
            DataReceive.RecAckEvents += ReadForAck;
            //==========================链接到网络or usb

            ts_Usb.Checked = CSysMess.SystemSet.LinkMode == 1;
            ts_Wifi.Checked = CSysMess.SystemSet.LinkMode == 0;
            // `LinkMode` 0 is the network link (the `ts_Wifi` item) and 1 is USB. The chosen link
            // gets `SetWait(false)` and the other gets `SetWait(true)`, the same pattern used in
            // `linkmd_Click`.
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

            // Base size for the resize ratios; it is taken after the designer layout has been
            // applied.
            X = this.Width;
            Y = this.Height;

            AppCommon.SetTag(this);
            AppCommon.SetMenuTag(pMenu_Adv);
            AppCommon.SetMenuTag(pMenu_Connect);

            // The generated key becomes the `guid` of the placeholder row, and the broadcast below
            // uses the same key.
            string newKey = CCommon.BuiltNewKey();
            InitiDevice(newKey);
            CSysMess.ProMode = 0;
            tm.AutoReset = true;
            tm_OnlineTest.AutoReset = true;
            // Only the keep-alive timer is enabled here. `tm` is switched on by `SetState`
            // whenever the row reports offline, which includes the `SetState` call inside
            // `InitiDevice`.
            tm_OnlineTest.Enabled = true;

            SetLanguage();

            //连接设备
            FrameBuild.Broadcast(newKey);
        }

        /// <summary>
        /// Pushes the current `DevMess` into every registered `IForm` child, then updates the main
        /// form's own controls: the source button, the mix menu item and the locked-preset overlay.
        /// </summary>
        public void RefreshForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            //界面
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (AppCommon.OpenForm[key] is IForm)
                {
                    IForm frm = AppCommon.OpenForm[key] as IForm;
                    frm.RefreshForm();
                }
            }
            // The product id is read from the row each time, because `InitiNewDev` replaces it
            // once a real device answers.
            ushort proid = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());

            btn_Src.Visible = Array.IndexOf(_ids, proid) >= 0;
            lbl_Src.Visible = btn_Src.Visible;
            if (btn_Src.Visible)
            {
                // Product 61700 has two source texts (mode 0 or anything else). Other products map
                // modes 0, 1 and 2 to three texts, and any other mode leaves the button text
                // unchanged.
                if (proid == 61700)
                {
                    btn_Src.Text = mess.InputMode.InputMode.Mode == 0 ? AppCommon.GetText("C0023") : AppCommon.GetText("C0025");
                }
                else
                {
                    switch (mess.InputMode.InputMode.Mode)
                    {
                        case 0: btn_Src.Text = AppCommon.GetText("C0024"); break;
                        case 1: btn_Src.Text = AppCommon.GetText("C0063"); break;
                        case 2: btn_Src.Text = AppCommon.GetText("C0025"); break;
                    }
                }
            }

            // The mix menu item is shown when `Mindex` is above zero. For the two product ids
            // below, when online, the device's build date decides instead.
            ts_Mix.Visible = mess.Mixs.Mindex > 0;

            if (mess.Online && (proid == 14 || proid == 61697))
            {
                string ds = mess.DevInf.DevDate.ToString();
                // `DevDate` is turned into a string and parsed back into a date, then compared
                // with a fixed cutoff date. A value that does not parse throws here.
                ts_Mix.Visible = DateTime.Parse(ds) >= DateTime.Parse("2018-11-23");
            }

            // Presets 0 to 4 are locked unless `PresetAdmin` is set. For example, `CurrentPreset`
            // 3 without admin shows the overlay over the EQ area, while `InitiDevice` sets 5, so
            // the overlay starts hidden.
            if (mess.CurrentPreset > 4 || CSysMess.PresetAdmin)
            {
                lbl_Qx.Visible = false;
            }
            else
            {
                lbl_Qx.Visible = true;
                lbl_Qx.BringToFront();
            }
        }

        /// <summary>
        /// Calls `InitilFrom` on every registered `IForm` child so each child rebinds to a freshly
        /// built `DevMess`. `InitiDevice` and `InitiNewDev` call it after replacing the row's
        /// `mess`.
        /// </summary>
        private void InitiForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            //界面
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (AppCommon.OpenForm[key] is IForm)
                {
                    IForm frm = AppCommon.OpenForm[key] as IForm;
                    frm.InitilFrom();
                }
            }
        }

        private void SetEnable(bool enable)
        {
        }
        #endregion

        #region 事件
        /// <summary>
        /// Runs on the UI thread through `Invoke`, because the receive side raises this event from
        /// other threads. It quietly returns when there is no project table, no row with this guid,
        /// or the row has been deleted.
        /// </summary>
        public void SetState(string key)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                if (CSysMess.ProjectDt == null)
                    return;
                DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + key + "'");
                if (rows.Length == 0)
                    return;
                if (rows[0].RowState == DataRowState.Deleted)
                    return;
                DevMess mess = rows[0]["mess"] as DevMess;

                // Going offline also drops admin rights and abandons any transfer (`_isRead`
                // false). `tm` runs only while offline, so reconnect broadcasts stop as soon as
                // the device is online.
                int con = mess.Online ? 1 : 0;
                string title = "<" + rows[0]["xh"] + "> " + rows[0]["devname"] + " - " + rows[0]["unit"];
                CSysMess.Connected = mess.Online;
                btn_Online.Selected = mess.Online;
                if (!mess.Online)
                {
                    CSysMess.PresetAdmin = false;
                    _isRead = false;
                }
                lbl_Online.Text = mess.Online ? AppCommon.GetText("C0039") : AppCommon.GetText("C0040");
                lbl_Online.ForeColor = mess.Online ? System.Drawing.Color.Green : System.Drawing.Color.FromArgb(52, 140, 184);
                tm.Enabled = !mess.Online;
            }));
        }

        /// <summary>
        /// Puts both links into waiting, closes USB and UDP, then ends the process with
        /// `Environment.Exit(0)`. If any step throws, the process is still ended, so the window
        /// never stays open half shut down.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                DevMess curmess = CSysMess.CurDevRow["mess"] as DevMess;
                UsbDataSend.SetWait(true);
                UsbDataSend.CloseUSB();
                UdpRecSend.SetWait(true);

                UdpRecSend.SendThClose();
                UdpRecSend.CloseAll();
                Environment.Exit(0);
            }
            catch { Environment.Exit(0); }

        }

        private void ts_Connect_Click(object sender, EventArgs e)
        {
            // Opens the connection menu just below the button.
            pMenu_Connect.Show(btn_Connect, -1, btn_Connect.Height);
        }

        /// <summary>
        /// Handles offline and reconnect notices from both links. It returns without action before
        /// the window handle exists, and swallows exceptions such as those raised while the form is
        /// being torn down.
        /// </summary>
        private void Broadcast_Event(string key)
        {
            MethodInvoker mi = null;
            try
            {
                if (!this.IsHandleCreated)
                    return;
                if (mi == null)
                    mi = new MethodInvoker(() =>
                        {
                            // `SetState` is called from inside this UI-thread delegate, and its
                            // own `Invoke` then runs directly. When online, `IsConnecting` is
                            // cleared; otherwise the reconnect timer is switched back on.
                            SetState(key);
                            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                            if (mess.Online)
                            {
                                CSysMess.IsConnecting = false;
                            }
                            else tm.Enabled = !mess.Online;
                        });
                this.Invoke(mi);
            }
            catch { }
        }

        /// <summary>
        /// Reconnect tick, which a `System.Timers.Timer` raises on a thread-pool thread. It does
        /// nothing during a transfer or a firmware update, and stops itself once the device is
        /// online.
        /// </summary>
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (_isRead)
                return;
            if (_isDisConect)
                return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.Online)
            {
                tm.Enabled = false;
            }
            else
            {
                // In USB mode the port is reopened only when there is no port or no device
                // attached to it.
                if (CSysMess.SystemSet.LinkMode == 1)
                {
                    if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)
                    {
                        UsbDataSend.USBConect();
                    }
                }
                // Always broadcasts with the guid of row 0, the single project row that
                // `InitiDevice` creates and `InitiNewDev` rewrites.
                string key = CSysMess.ProjectDt.Rows[0]["guid"].ToString();
                CSysMess.IsConnecting = true;
                FrameBuild.Broadcast(key);
            }
        }

        /// <summary>
        /// Keep-alive tick. A test frame is queued only while online and only when the device's
        /// send queue is empty, so it never lands in the middle of a transfer. Any exception is
        /// written to the log instead of escaping the timer thread.
        /// </summary>
        private void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (CSysMess.CurDevRow == null)
                    return;
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

                if (!mess.Online)
                    return;
                string key = CSysMess.CurDevRow["guid"].ToString();

                if (DataSend.DevFrameList[key].Count > 0)
                    return;
                DataFrame f = FrameBuild.OnlineTest(CSysMess.CurDevRow);
                DataSend.DevFrameList[key].Enqueue(f);
            }
            catch (Exception ex)
            { WinCtls.LogHelper.WriteLog(CSysMess.DBConnecting, ex); }

        }

        /// <summary>
        /// Called when a device identifies itself. Devices whose `ProId` lacks either a module
        /// table or a default-value table are ignored.
        /// </summary>
        private void InitiEvents(string key, BaseMode bm, ProDevInf inf)
        {
            if (!this.IsHandleCreated)
                return;
            this.Invoke(new MethodInvoker(() =>
            {
                if (!CSysMess.ModuleDt.ContainsKey((uint)inf.ProId) || !CSysMess.DefValueDt.ContainsKey((uint)inf.ProId))
                    return;

                // The unit name comes from the device list entry with the same product id, or
                // stays empty if there is none.
                string devUint = "";
                DataRow[] rows = CSysMess.DevListDt.Select("proid='" + inf.ProId + "'");
                if (rows.Length > 0) devUint = rows[0]["unit"].ToString();
                // Rebuilds row 0 in place as online, refreshes the status display and shows the
                // progress bar. It then sends the preset-info request, whose acknowledgement
                // starts the mode 0 read.
                InitiNewDev(bm, inf, devUint, true);
                SetState(CSysMess.ProjectDt.Rows[0]["guid"].ToString());
                AppCommon.SetBar(this);
                ProPresetInfoGet prd = new ProPresetInfoGet();
                FrameBuild.BuildFrame(CSysMess.CurDevRow, prd, 7, false);
                // Together these make the next `ReadForAck` build the read-all queue. This relies
                // on `_readMark` being 0, which every finished transfer restores.
                _isAddFrame = true;
                _isRead = true;

            }));
        }

        /// <summary>
        /// Closes every open form except the main one. The forms are first copied into a queue,
        /// because closing a form changes `Application.OpenForms` and modifying a collection while
        /// enumerating it throws.
        /// </summary>
        private static void CloseOtherForm()
        {
            Queue<Form> frms = new Queue<Form>();
            foreach (Form frm in Application.OpenForms)
            {
                frms.Enqueue(frm);
            }
            while (true)
            {
                if (frms.Count == 0) break;
                Form frm = frms.Dequeue();
                if (frm is FrmMain)
                    continue;
                else frm.Close();
            }
        }
        #endregion

        #region 模块化
        /// <summary>
        /// Creates the placeholder row for the default product id so that every child form has data
        /// to bind to before any device answers. Module and default-value tables must exist for
        /// that id, or the lookups below throw.
        /// </summary>
        private void InitiDevice(string newKey)
        {
            if (CSysMess.ProjectDt == null)
            {
                DevHelper.InlitTable();
            }
            #region 添加一行信息

            DataRow dr = CSysMess.ProjectDt.NewRow();
            dr["guid"] = newKey;
            dr["proid"] = proid;
            // `xh` is a running number generated from the existing rows of `ProjectDt`.
            dr["xh"] = CCommon.AutoId("", 0, "xh", CSysMess.ProjectDt);
            dr["addr"] = 0;
            dr["cpuid"] = 0;
            DataRow[] rows = CSysMess.DevListDt.Select("proid='" + proid + "'");
            // When the product id is not in the device list, `unit` and `devname` stay unset.
            if (rows.Length > 0)
            {
                dr["unit"] = rows[0]["unit"];
                dr["devname"] = rows[0]["devname"];
            }
            dr["dt"] = CSysMess.ModuleDt[(uint)proid];
            dr["defdt"] = CSysMess.DefValueDt[(uint)proid];

            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[proid], CSysMess.DefValueDt[proid], dr);

            //初始化辅助模式的滤波器
            DataRow[] saverow = CSysMess.SpkSetListDt[proid].Select("md=" + mess.AuxMode.AuxMode.Mode);
            foreach (DataRow row in saverow)
            {
                string chn = row["chn"].ToString();
                mess.HpfList[chn].Hlpf.Bypass = byte.Parse(row["hbp"].ToString());
                mess.HpfList[chn].Hlpf.Fc = uint.Parse(row["hp"].ToString());
                mess.HpfList[chn].Hlpf.Type = byte.Parse(row["hs"].ToString());

                mess.LpfList[chn].Hlpf.Bypass = byte.Parse(row["lbp"].ToString());
                mess.LpfList[chn].Hlpf.Fc = uint.Parse(row["lp"].ToString());
                mess.LpfList[chn].Hlpf.Type = byte.Parse(row["ls"].ToString());
            }
            if (proid == 32)
            {

                //初始化32模块的EQ 

                uint[] fcs = { 25, 40, 63, 100, 160, 250, 400, 630, 1000, 1600, 2500, 4000, 6300, 10000, 16000 };
                for (int pag = 0; pag < mess.PeqList["Out2"].Length; pag++)
                {
                    mess.PeqList["Out2"][pag].Peq.Fc = fcs[pag];
                    mess.PeqList["Out3"][pag].Peq.Fc = fcs[pag];
                }
                // Nine frequencies for `Out4` and `Out5`, under the same length rule.
                uint[] fcs2 = { 25, 40, 63, 100, 160, 250, 400, 630, 1000 };
                for (int pag = 0; pag < mess.PeqList["Out4"].Length; pag++)
                {
                    mess.PeqList["Out4"][pag].Peq.Fc = fcs2[pag];
                    mess.PeqList["Out5"][pag].Peq.Fc = fcs2[pag];
                }
            }
            dr["mess"] = mess;

            // The row is added and made current before `SetState`, `InitiForm` and `RefreshForm`,
            // because all three read `CurDevRow`.
            CSysMess.ProjectDt.Rows.Add(dr);
            CSysMess.CurDevRow = dr;
            DevArchive da = AppCommon.BuildArchive(dr);
            mess.Aarhive[1] = da;
            // Thirty-two preset flags, where 1 marks a slot in use. Slot 1 is the "Default"
            // archive built just above, and `ts_SaveAll_Click` and `ReadForAck` search for flags
            // set to 1.
            mess.PresetFlag = new byte[32];
            mess.PresetFlag[1] = 1;
            mess.ArchiveNames[1] = "Default";
            SetState(newKey);
            // Preset 5 is above the locked range, so `RefreshForm` keeps the overlay hidden for
            // the placeholder.
            mess.CurrentPreset = 5;
            InitiForm();
            RefreshForm();
            #endregion
        }

        /// <summary>
        /// Rewrites row 0 in place rather than adding a new row, so the guid and the `DataSend`
        /// queue keyed by it stay the same. A fresh `DevMess` is built from the tables of the
        /// reported product id, and the received mode and device info are attached to it.
        /// </summary>
        private void InitiNewDev(BaseMode bm, ProDevInf devInf, string devUint, bool online)
        {
            #region 添加一行信息
            DataRow dr = CSysMess.ProjectDt.Rows[0];
            dr["proid"] = devInf.ProId;
            dr["addr"] = devInf.DevAddr;
            dr["unit"] = devUint;

            dr["dt"] = CSysMess.ModuleDt[(uint)devInf.ProId];
            dr["defdt"] = CSysMess.DefValueDt[(uint)devInf.ProId];
            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[devInf.ProId], CSysMess.DefValueDt[devInf.ProId], dr);

            dr["mess"] = mess;

            mess.BaseMode = bm;
            mess.DevInf = devInf;
            mess.Online = online;

            DevArchive da = AppCommon.BuildArchive(dr);
            mess.Aarhive[1] = da;
            // Unlike `InitiDevice`, all 32 flags start at zero here. `RefreshForm` is also left to
            // the end of the read in `ReadForAck`.
            mess.PresetFlag = new byte[32];
            mess.ArchiveNames[1] = "Default";

            InitiForm();
            #endregion
        }

        /// <summary>
        /// State machine behind every multi-frame transfer, raised once per acknowledgement.
        /// Acknowledgements are dropped before the handle exists or when no transfer is running.
        /// Each call either sends exactly one queued frame or finishes the current step.
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            if (!this.IsHandleCreated)
                return;
            if (!_isRead)
                return;
            this.Invoke(new MethodInvoker(() =>
            {
                FrmBar bar = null;
                // The progress bar must already be a child control named `FrmBar`; without it this
                // call does nothing and the transfer waits for the next acknowledgement.
                bar = Controls["FrmBar"] as FrmBar;
                if (bar == null) return;
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                switch (_readMark)
                {
                    //01全部读取，只读取当前存档所有参数
                    case 0:
                        // The first acknowledgement after `InitiEvents` builds the read queue:
                        // device parameters, then MCU parameters, then the password request.
                        // `Maximum` becomes the full count.
                        if (_isAddFrame)
                        {
                            _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, 0, true);
                            Queue<DataFrame> tempDic1 = AppCommon.GetMcuParam(CSysMess.CurDevRow, 18);
                            while (tempDic1.Count > 0)
                            {
                                _tempDic.Enqueue(tempDic1.Dequeue());
                            }
                            ProDevPassword pw = new ProDevPassword();
                            DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, pw, 22);
                            _tempDic.Enqueue(df);
                            bar.Maximum = _tempDic.Count;
                            _isAddFrame = false;
                            SetEnable(false);
                        }
                        // Finish: `PresetAdmin` is granted only when the password text is empty,
                        // then the children are refreshed and the bar closes.
                        if (_tempDic.Count == 0)
                        {
                            bar.BarValue = bar.Maximum;
                            _isRead = false;
                            AppCommon.AmLink.Clear();
                            string pw = mess.PassWord.ToString();
                            CSysMess.PresetAdmin = pw == "";
                            RefreshForm();
                            bar.Close();
                            SetEnable(true);
                        }
                        else
                        {
                            // Progress is the number already sent. For example, with 40 queued
                            // frames, the first call shows 0 and sends one, leaving 39; the next
                            // call shows 1.
                            bar.BarValue = bar.Maximum - _tempDic.Count;
                            DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                        }
                        break;
                    //02读取默认存档
                    case 2:
                        // Drains the queue built by `ts_Reset_Click` or `ts_Load_Click`. On
                        // completion it sets `_readMark` back to 0, so later acknowledgements go
                        // to the mode 0 path.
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
                    //03导出整机
                    case 3:
                        // When one slot's reads are done, the current row is snapshotted into
                        // `_fac` for that slot, then the next slot above it with flag 1 is read.
                        // For example, with slots 1 and 3 flagged, slot 1 finishes, slot 2 is
                        // skipped and slot 3 starts.
                        if (_tempDic.Count == 0)
                        {
                            _fac.Presets[_presetIndex] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                            _fac.PresetNames[_presetIndex] = mess.ArchiveNames[_presetIndex];
                            bool next = false;
                            for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                            {
                                if (mess.PresetFlag[i] != 1)
                                    continue;
                                _presetIndex = (byte)i;
                                _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, _presetIndex, false);
                                DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                                next = true;
                                break;
                            }
                            // No flagged slot is left. The live state is restored from
                            // `Presets[0]`, which `ts_SaveAll_Click` captured before the export,
                            // and then the file is written.
                            if (!next)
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
                            // Progress is counted one per frame against the estimate
                            // `ts_SaveAll_Click` put into `Maximum`.
                            bar.BarValue += 1;
                            DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                        }
                        break;
                    //04导入整机
                    case 4:
                        {
                            if (_tempDic.Count == 0)
                            {
                                bool next = false;
                                // Finds the next non-empty slot in the file above the current one
                                // and marks it used with the file's name and archive. It loads
                                // that preset into the live state and queues its parameters, a
                                // save frame, a copy frame with save flag 2 and, for the boot
                                // slot, a load frame.
                                for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                                {
                                    if (_fac.Presets[i] == null) continue;
                                    _presetIndex = (byte)i;
                                    mess.PresetFlag[_presetIndex] = 1;
                                    mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];
                                    mess.Aarhive[_presetIndex] = _fac.Presets[_presetIndex];

                                    AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);
                                    //存储预设存档

                                    _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 6, 0, false);
                                    ProPresetSave sa = new ProPresetSave();
                                    sa.PresetNo = _presetIndex;
                                    // `PadRight` fills names shorter than 20 characters with
                                    // spaces but does not shorten longer ones.
                                    sa.PresetName = _fac.PresetNames[_presetIndex].PadRight(20, ' ').ToCharArray();
                                    DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, sa, 10);
                                    _tempDic.Enqueue(df);

                                    //将设备预设存档拷贝到MCU
                                    ProPresetCopy pc = new ProPresetCopy();
                                    pc.PresetNo = _presetIndex;
                                    pc.SaveFlag = 2;
                                    DataFrame ff = FrameBuild.BuildFrame(CSysMess.CurDevRow, pc, 13);
                                    _tempDic.Enqueue(ff);
                                    if (_fac.BootPreset == _presetIndex)
                                    {
                                        mess.BootPreset = _presetIndex;
                                        ProPresetLoad pl = new ProPresetLoad();
                                        pl.LoadNo = mess.BootPreset;
                                        df = FrameBuild.BuildFrame(CSysMess.CurDevRow, pl, 8);
                                        _tempDic.Enqueue(df);
                                    }
                                    pc.SaveFlag = 1;
                                    FrameBuild.BuildFrame(CSysMess.CurDevRow, pc, 13, false);
                                    next = true;
                                    break;
                                }
                                if (!next)
                                {
                                    // All slots are written. Current presets 2 to 31 are applied
                                    // locally and a load request is sent; any other value is only
                                    // applied locally. That value must be below 32, the length of
                                    // `Presets`.
                                    if (_fac.CurrentPreset > 1 && _fac.CurrentPreset < 32)
                                    {
                                        AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                        mess.CurrentPreset = _fac.CurrentPreset;
                                        mess.BootPreset = _fac.BootPreset;
                                        ProPresetLoad pl = new ProPresetLoad();
                                        pl.LoadNo = mess.CurrentPreset;
                                        FrameBuild.BuildFrame(CSysMess.CurDevRow, pl, 11, false);
                                    }
                                    else
                                    {
                                        AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                    }
                                    _readMark = 0;
                                    _presetIndex = 1;
                                    _isRead = false;
                                    AppCommon.AmLink.Clear();
                                    string pw = mess.PassWord.ToString();
                                    CSysMess.PresetAdmin = pw == "";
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

                }
            }));
        }

        /// <summary>
        /// Serializes the preset set with `ObjHelper` and writes it to the file, replacing any
        /// existing file (`FileMode.Create`). Success and failure are both reported through
        /// `ShowTips`, with the full exception text on failure.
        /// </summary>
        private void SaveFac(DevFactory fac, string path)
        {
            try
            {
                byte[] buffer = ObjHelper.SerializeObject(fac);
                using (FileStream fileStream = new FileStream(path, FileMode.Create))
                {
                    fileStream.Write(buffer, 0, buffer.Length);
                    fileStream.Flush();
                    fileStream.Close();
                }
                AppCommon.ShowTips("M0006");
            }
            catch (Exception ex)
            {
                string er = ex.ToString();
                AppCommon.ShowTips(er);
            }
        }
        #endregion

        #region 按钮

        #region 切换语言

        /// <summary>
        /// Toggles between the two language codes; any code other than "L001" switches to "L001".
        /// The choice is saved before the texts are reapplied.
        /// </summary>
        private void btn_Lang_Click(object sender, EventArgs e)
        {
            if (CSysMess.SysLang == "L001")
            {
                CSysMess.SysLang = "L003";
            }
            else
            {
                CSysMess.SysLang = "L001";
            }
            CSysMess.SystemSet.SysLang = CSysMess.SysLang;
            CCommon.SaveSystemSet();
            SetLanguage();
        }

        /// <summary>
        /// Applies the texts to this form, its menus and its buttons, then to every other open form
        /// that supports languages.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            // The language button always names the language it switches to.
            btn_Lang.Text = CSysMess.SysLang == "L001" ? "English" : "简体中文";

            btn_Connect.Text = AppCommon.GetText("C0007");
            btn_Connect.Refresh();

            btn_Adv.Text = AppCommon.GetText("C0022");
            btn_Adv.Refresh();

            ts_Ng.Text = AppCommon.GetText("C0026");
            ts_Reset.Text = AppCommon.GetText("C0027");
            ts_SaveAll.Text = AppCommon.GetText("C0028");
            btn_LoadAll.Text = AppCommon.GetText("C0029");
            btn_Update.Text = AppCommon.GetText("C0030");
            ts_About.Text = AppCommon.GetText("C0031");
            ts_Mix.Text = AppCommon.GetText("C0038");
            ts_Load.Text = AppCommon.GetText("C0015");
            ts_Save.Text = AppCommon.GetText("C0014");

            lbl_Qx.Text = AppCommon.GetText("C0042");
            btn_Logoin.Text = AppCommon.GetText("C0041");
            btn_EditPw.Text = AppCommon.GetText("C0043");

            lbl_Src.Text = AppCommon.GetText("C0064");

            foreach (Form frm in Application.OpenForms)
            {
                if (!(frm is ILangForm))
                    continue;
                // The main form is itself an `ILangForm` inside `Application.OpenForms`; without
                // this skip, `SetLanguage` would call itself endlessly.
                if (frm is FrmMain)
                    continue;
                ILangForm iy = frm as ILangForm;
                iy.SetLanguage();
            }

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            ushort proid = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());

            // Same source-text mapping as in `RefreshForm`, repeated so that a language change
            // updates the button.
            if (proid == 61700)
            {
                btn_Src.Text = mess.InputMode.InputMode.Mode == 0 ? AppCommon.GetText("C0023") : AppCommon.GetText("C0025");
            }
            else
            {
                switch (mess.InputMode.InputMode.Mode)
                {
                    case 0: btn_Src.Text = AppCommon.GetText("C0024"); break;
                    case 1: btn_Src.Text = AppCommon.GetText("C0063"); break;
                    case 2: btn_Src.Text = AppCommon.GetText("C0025"); break;
                }
            }
        }
        #endregion

        /// <summary>
        /// When online, Yes saves the current preset to the device before closing, Cancel keeps the
        /// window open, and No closes without saving.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (mess.Online)
            {
                DialogResult dr = AppCommon.ShowYesNoCancelAndQuestion("M0014");
                if (dr == DialogResult.Yes)
                {
                    //存储当前存档
                    ProPresetSave sa = new ProPresetSave();
                    sa.PresetNo = mess.CurrentPreset;
                    // The current preset's name must not be null, or `PadRight` throws.
                    sa.PresetName = mess.ArchiveNames[mess.CurrentPreset].PadRight(20, ' ').ToArray();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, sa, (ushort)10, true);
                    // `Close` leads to `FormClosing`, which ends the process, so the save frame
                    // has only this 100 ms pause to go out.
                    System.Threading.Thread.Sleep(100);
                }
                else if (dr == DialogResult.Cancel)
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

        /// <summary>
        /// Opens the advanced menu just below its button.
        /// </summary>
        private void btn_Adv_Click(object sender, EventArgs e)
        {
            pMenu_Adv.Show(btn_Adv, -1, btn_Adv.Height + 1);
        }

        #region 选项菜单
        private void ts_Ng_Click(object sender, EventArgs e)
        {
            Frm004 ng = new Frm004();
            ng.ShowDialog();
        }

        /// <summary>
        /// Reloads preset 1 into the device after confirmation, only while online. The bar is
        /// reused if present, otherwise created and centred over the form.
        /// </summary>
        private void ts_Reset_Click(object sender, EventArgs e)
        {
            if (AppCommon.ShowYesNoQuestion("M0002") != DialogResult.Yes)
                return;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online)
                return;
            FrmBar bar = null;
            if (Controls.ContainsKey("FrmBar"))
                bar = Controls["FrmBar"] as FrmBar;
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

            // Mode 2 queue: preset 1's parameters, a load request for preset 1, then MCU
            // parameters. `PresetIndex` is 1 only while the queue is being built.
            _readMark = 2;
            mess.PresetIndex = 1;
            _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, mess.PresetIndex, false);
            ProPresetLoad pl = new ProPresetLoad();
            pl.LoadNo = 1;
            DataFrame f = FrameBuild.BuildFrame(CSysMess.CurDevRow, pl, 11);
            _tempDic.Enqueue(f);
            Queue<DataFrame> tempDic1 = AppCommon.GetMcuParam(CSysMess.CurDevRow, 18);
            while (tempDic1.Count > 0)
            {
                _tempDic.Enqueue(tempDic1.Dequeue());
            }
            bar.Maximum = _tempDic.Count;
            mess.PresetIndex = 0;
            _isRead = true;
            // Only the first frame is sent here; each further frame goes out from `ReadForAck` as
            // acknowledgements arrive.
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
        }

        /// <summary>
        /// Saves the current state to a file without any device traffic. Presets below 5 need admin
        /// rights, the same threshold as the overlay.
        /// </summary>
        private void ts_Save_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online) return;
            if (mess.CurrentPreset < 5 && !CSysMess.PresetAdmin)
            {
                AppCommon.ShowTips("M0016");
                return;
            }
            SaveFileDialog storeFileD = new SaveFileDialog();
            // The file extension is the device unit name plus a fixed suffix, so files from one
            // unit type are not offered to another in the dialog.
            string fil = CSysMess.CurDevRow["unit"] + "ZqSet";
            storeFileD.Filter = fil + " files(*." + fil + ")|*." + fil;
            storeFileD.FilterIndex = 1;
            storeFileD.RestoreDirectory = true;
            if (storeFileD.ShowDialog() != DialogResult.OK)
                return;
            string path = storeFileD.FileName;
            _fac = new DevFactory();
            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            // A single-slot preset set: slot 0 holds the current state, named after the unit,
            // together with the MCU preset.
            _fac.PresetNames = new string[1];
            _fac.Presets = new DevArchive[1];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            _fac.McuPreset = AppCommon.BuildMcuPreset(CSysMess.CurDevRow);
            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.PresetNames[0] = CSysMess.CurDevRow["unit"].ToString();
            SaveFac(_fac, path);
        }

        /// <summary>
        /// Loads a single-preset file into the current preset and, after confirmation, writes it to
        /// the device in mode 2. Files whose product id differs from the row are silently ignored.
        /// </summary>
        private void ts_Load_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online) return;

            if (mess.CurrentPreset < 5 && !CSysMess.PresetAdmin)
            {
                AppCommon.ShowTips("M0016");
                return;
            }
            OpenFileDialog olg = new OpenFileDialog();
            string fil = CSysMess.CurDevRow["unit"] + "ZqSet";
            olg.Filter = fil + " files(*." + fil + ")|*." + fil;
            olg.FilterIndex = 1;
            olg.RestoreDirectory = true;
            if (olg.ShowDialog() != DialogResult.OK)
                return;
            string path = olg.FileName;
            try
            {
            using (FileStream aFile = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                byte[] buffer = new byte[aFile.Length];
                aFile.Read(buffer, 0, (int)aFile.Length);
                aFile.Close();
                object dd = ObjHelper.DeserializeObject(buffer);
                _fac = (DevFactory)dd;
                if (Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString()) != _fac.ProId)
                {
                    return;
                }
                // Archive slot 20 keeps the state as it was before the file overwrote it.
                mess.Aarhive[20] = AppCommon.BuildArchive(CSysMess.CurDevRow);

                AppCommon.TbCurrPreset(mess, _fac.Presets[0]);

                if (mess.Online)
                {
                    if (AppCommon.ShowYesNoQuestion("M0005") != DialogResult.Yes)
                        return;
                    // The device parameters from the newly applied preset are followed by the
                    // file's MCU preset parameters.
                    _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 6, 0, false);

                    Queue<DataFrame> mcux = new Queue<DataFrame>();
                    AppCommon.TbCurrMcuPreset(mess, _fac.McuPreset);

                    mcux = AppCommon.GetMcuParam(CSysMess.CurDevRow, 19);
                    while (mcux.Count > 0)
                    {
                        _tempDic.Enqueue(mcux.Dequeue());
                    }
                    AppCommon.SetBar(this);
                    FrmBar bar = Controls["FrmBar"] as FrmBar;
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
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }

        /// <summary>
        /// Starts a whole-machine export. The file path is kept for `SaveFac`, which runs only when
        /// `ReadForAck` has read every flagged slot in mode 3.
        /// </summary>
        private void ts_SaveAll_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online)
                return;
            SaveFileDialog storeFileD = new SaveFileDialog();
            string fil = CSysMess.CurDevRow["unit"] + "ZqSets";
            storeFileD.Filter = fil + " files(*." + fil + ")|*." + fil;
            storeFileD.FilterIndex = 1;
            storeFileD.RestoreDirectory = true;
            if (storeFileD.ShowDialog() != DialogResult.OK)
                return;
            _savePath = storeFileD.FileName;

            _fac = new DevFactory();
            _fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            _fac.PresetNames = new string[32];
            _fac.Presets = new DevArchive[32];
            _fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            // Slot 0 holds the live state, so it can be restored at the end of the export. Slot 1
            // starts from the local archive and is overwritten by a read snapshot if its flag is
            // set.
            _fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            _fac.Presets[1] = mess.Aarhive[1];
            _fac.PresetNames[0] = mess.ArchiveNames[0];
            _fac.PresetNames[1] = mess.ArchiveNames[1];
            _fac.CurrentPreset = mess.CurrentPreset;
            _fac.BootPreset = mess.BootPreset;
            _fac.Pw = mess.PassWord.Pw;
            _fac.McuPreset = AppCommon.BuildMcuPreset(CSysMess.CurDevRow);

            bool next = false;
            _presetIndex = 1;
            // The first flagged slot from 1 upward starts the export; the rest are chained from
            // `ReadForAck`.
            for (int i = _presetIndex; i < _fac.Presets.Length; i++)
            {
                if (mess.PresetFlag[i] == 1)
                {
                    next = true;
                    AppCommon.SetBar(this);
                    FrmBar bar = Controls["FrmBar"] as FrmBar;
                    _readMark = 3;
                    _isRead = true;
                    _presetIndex = (byte)i;
                    mess.PresetIndex = _presetIndex;
                    _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, _presetIndex, false);
                    // `Maximum` is only an estimate, six times the first slot's frame count plus
                    // 10, because later slots are not queued yet.
                    bar.Maximum = _tempDic.Count * 6 + 10;
                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
                    break;
                }
            }
            // No flagged slot means there is nothing to export, and only a tip is shown.
            if (!next)
            {
                AppCommon.ShowTips("M0001");
            }
        }

        /// <summary>
        /// Starts a whole-machine import. The live state is kept in archive slot 0 before the file
        /// is read.
        /// </summary>
        private void btn_LoadAll_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online)
                return;
            OpenFileDialog olg = new OpenFileDialog();
            string fil = CSysMess.CurDevRow["unit"] + "ZqSets";
            olg.Filter = fil + " files(*." + fil + ")|*." + fil;
            olg.FilterIndex = 1;
            olg.RestoreDirectory = true;
            if (olg.ShowDialog() != DialogResult.OK)
                return;
            DevArchive da = AppCommon.BuildArchive(CSysMess.CurDevRow);
            mess.Aarhive[0] = da;

            string path = olg.FileName;
            if (!File.Exists(path))
            {
                return;
            }
            try
            {
                using (FileStream aFile = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[aFile.Length];
                    aFile.Read(buffer, 0, (int)aFile.Length);
                    aFile.Close();
                    object dd = ObjHelper.DeserializeObject(buffer);
                    _fac = (DevFactory)dd;

                    // A file is accepted for the same product id, or when both ids fall in the
                    // same group. For example, a 61716 device accepts a 61700 file (group 2), but
                    // a 61697 device rejects it.
                    ushort[] group1 = new ushort[] { 61697, 61715 };
                    ushort[] group2 = new ushort[] { 61700, 61716 };
                    bool same = mess.DevInf.ProId == _fac.ProId;
                    if (Array.IndexOf(group1, mess.DevInf.ProId) >= 0 && Array.IndexOf(group1, (ushort)_fac.ProId) >= 0)
                        same = true;
                    if (Array.IndexOf(group2, mess.DevInf.ProId) >= 0 && Array.IndexOf(group2, (ushort)_fac.ProId) >= 0)
                        same = true;
                    if (!same)
                        return;

                    mess.PassWord.Pw = _fac.Pw;
                    AppCommon.SetBar(this);
                    FrmBar bar = Controls["FrmBar"] as FrmBar;

                    // Every local slot from 1 upward that was in use is cleared before the file's
                    // slots are written.
                    for (int i = 1; i < mess.PresetFlag.Length; i++)
                    {
                        if (mess.PresetFlag[i] == 0)
                            continue;
                        mess.Aarhive[i] = null;
                        mess.ArchiveNames[i] = "";
                        mess.PresetFlag[i] = 0;
                    }
                    _readMark = 4;
                    _isRead = true;
                    // The import begins at slot 2, so slots 0 and 1 of the file are not written by
                    // this handler or by mode 4.
                    _presetIndex = 2;

                    for (int i = _presetIndex; i < _fac.Presets.Length; i++)
                    {
                        if (_fac.Presets[i] == null) continue;

                        _presetIndex = (byte)i;
                        mess.PresetFlag[_presetIndex] = 1;
                        mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];

                        // The first slot's queue: a copy frame with save flag 1, its parameters, a
                        // save frame with the padded name, and a copy frame with save flag 2.
                        // Later slots are queued by `ReadForAck`.
                        AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);
                        //存储预设存档
                        ProPresetCopy pc = new ProPresetCopy();
                        pc.PresetNo = (uint)_presetIndex;
                        pc.SaveFlag = 1;
                        DataFrame ff = FrameBuild.BuildFrame(CSysMess.CurDevRow, pc, 13);
                        _tempDic = new Queue<DataFrame>();
                        _tempDic.Enqueue(ff);

                        Queue<DataFrame> devParams = AppCommon.GetDevParam(CSysMess.CurDevRow, 6, 0, false);
                        while (devParams.Count > 0)
                        {
                            _tempDic.Enqueue(devParams.Dequeue());
                        }
                        ProPresetSave sa = new ProPresetSave();
                        sa.PresetNo = _presetIndex;
                        sa.PresetName = _fac.PresetNames[_presetIndex].PadRight(20, ' ').ToCharArray();
                        DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, sa, 10);
                        _tempDic.Enqueue(df);

                        //将设备预设存档拷贝到MCU
                        pc.PresetNo = (uint)_presetIndex;
                        pc.SaveFlag = 2;
                        ff = FrameBuild.BuildFrame(CSysMess.CurDevRow, pc, 13);
                        _tempDic.Enqueue(ff);

                        break;
                    }

                    //再将MCU预设存档拷贝到设备

                    int count = _tempDic.Count * 6;
                    Queue<DataFrame> mcux = new Queue<DataFrame>();
                    AppCommon.TbCurrMcuPreset(mess, _fac.McuPreset);
                    mcux = AppCommon.GetMcuParam(CSysMess.CurDevRow, 19);
                    count += mcux.Count;
                    while (mcux.Count > 0)
                    {
                        _tempDic.Enqueue(mcux.Dequeue());
                    }
                    DataFrame df1 = FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.PassWord, 23);
                    _tempDic.Enqueue(df1);

                    // As with the export, `Maximum` is an estimate built from the first slot's
                    // count.
                    bar.Maximum = count + 10;

                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
                }
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }
        }

        private void ts_About_Click(object sender, EventArgs e)
        {
            Frm010 a = new Frm010();
            a.ShowDialog();
        }

        #endregion
        #region 连接
        /// <summary>
        /// Shared click handler for the two link items; only the item named `ts_Usb` selects USB
        /// (1), and anything else selects the network (0).
        /// </summary>
        private void linkmd_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem itm = sender as ToolStripMenuItem;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            int code = 0;

            if (itm.Name == "ts_Usb")
                code = 1;

            CSysMess.SystemSet.LinkMode = code;
            _isDisConect = false;
            if (code == 0)
            {
                UdpRecSend.ClearClient();
                // Marking the device offline through `SetState` drops admin rights, ends any
                // transfer and restarts the reconnect timer before the new link takes over.
                mess.Online = false;
                SetState(CSysMess.CurDevRow["guid"].ToString());
                UdpRecSend.SetWait(false);
                UsbDataSend.SetWait(true);
                CSysMess.PresetAdmin = false;
                ts_Wifi.Checked = true;
                ts_Usb.Checked = false;
            }
            else
            {
                mess.Online = false;
                SetState(CSysMess.CurDevRow["guid"].ToString());
                UsbDataSend.SetWait(false);
                UdpRecSend.SetWait(true);
                ts_Wifi.Checked = false;
                ts_Usb.Checked = true;
                CSysMess.PresetAdmin = false;
            }

            // The link choice is saved, then a broadcast on the new link looks for the device.
            CCommon.SaveSystemSet();
            FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());
        }
        #endregion

        #region 固件升级
        /// <summary>
        /// Releases both links and marks the device offline, then hands control to the modal
        /// updater. `_isDisConect` keeps the reconnect timer quiet until the updater returns.
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            _isDisConect = true;
            UsbDataSend.SetWait(true);
            UdpRecSend.SetWait(true);
            UsbDataSend.CloseUSB();

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.Online = false;
            SetState(CSysMess.CurDevRow["guid"].ToString());

            UpdateFrm up = new UpdateFrm();
            up.ExitApp = true;
            up.Lang = CSysMess.SystemSet.SysLang;
            up.ShowDialog();

            up.Dispose();
            bool cycle = up.DialogResult == DialogResult.OK;
            up.Dispose();
            if (cycle)
                AppCommon.ShowTips("M0015");

            _isDisConect = false;
            // Network: waits 1.5 s, drops known clients and broadcasts.
            if (CSysMess.SystemSet.LinkMode == 0)
            {


                System.Threading.Thread.Sleep(1500);

                UdpRecSend.ClearClient();
                UsbDataSend.SetWait(true);
                UdpRecSend.SetWait(false);
                FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());
            }
            else
            {

                // USB: tries to reopen the port every 100 ms for up to 7 s and broadcasts on the
                // first success. All of this runs on the UI thread, so the window does not respond
                // meanwhile. If the port never opens, the reconnect timer takes over, since the
                // device is still offline.
                UsbDataSend.SetWait(false);
                UdpRecSend.SetWait(true);
                DateTime setTime = DateTime.Now;
                while (setTime.AddMilliseconds(7000) > DateTime.Now)
                {
                    UsbDataSend.CloseUSB();
                    bool ss = UsbDataSend.USBConect();
                    if (ss)
                    {
                        FrameBuild.Broadcast(CSysMess.CurDevRow["guid"].ToString());
                        break;
                    }
                    Thread.Sleep(100);
                }
            }
           
        }
        #endregion
        #endregion

        #region 仪表盘
        /// <summary>
        /// Handles items named "ts_N", where N is the new input mode; "ts_2", for example, selects
        /// mode 2. A name not in that form makes `uint.Parse` throw.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem itm = sender as ToolStripMenuItem;
            uint code = uint.Parse(itm.Name.Replace("ts_", ""));
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.InputMode.InputMode.Mode = code;
            btn_Src.Text = itm.Text;

            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.InputMode, 19, false);
        }
        #endregion

        private void ts_Mix_Click(object sender, EventArgs e)
        {
            Frm006 a = new Frm006();
            a.ShowDialog();
        }

        /// <summary>
        /// Already holding admin rights makes this a no-op. A successful login grants them and
        /// refreshes, which hides the overlay.
        /// </summary>
        private void btn_Logoin_Click(object sender, EventArgs e)
        {
            if (CSysMess.PresetAdmin) return;
            Frm007 ss = new Frm007();
            ss.ShowDialog();
            if (ss.DialogResult != DialogResult.OK)
                return;
            CSysMess.PresetAdmin = true;
            RefreshForm();
        }

        /// <summary>
        /// After a successful password change the forms are refreshed.
        /// </summary>
        private void btn_EditPw_Click(object sender, EventArgs e)
        {
            Frm007a a = new Frm007a();
            a.ShowDialog();
            if (a.DialogResult != DialogResult.OK)
                return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            RefreshForm();
        }

        /// <summary>
        /// Rebuilds the source menu each time it opens: two items for 61700 and 61715, three for
        /// other products. Item names carry the mode that `item_Click` parses.
        /// </summary>
        private void btn_Src_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            ushort proid = Convert.ToUInt16(CSysMess.CurDevRow["proid"].ToString());
            pMenu_Src.Items.Clear();
            // The height starts at 5 and grows by each item's height. For example, with `NewY`
            // 1.25 each item is 27 pixels (22 × 1.25 = 27.5, truncated), so two items give 5 + 27
            // + 27 = 59.
            pMenu_Src.Height = 5;
            pMenu_Src.AutoSize = false;

            if (proid == 61700)
            {
                ToolStripMenuItem itm = new ToolStripMenuItem();
                itm.AutoSize = false;
                // Item size and font follow the current scale factors, so the menu matches the
                // resized window.
                itm.Size = new System.Drawing.Size((int)(84 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
                itm.Font = new System.Drawing.Font(itm.Font.Name, 9 * AppCommon.NewY, itm.Font.Style, itm.Font.Unit);
                itm.Name = "ts_0";
                itm.Text = AppCommon.GetText("C0023");
                itm.Click += new System.EventHandler(this.item_Click);
                pMenu_Src.Height += itm.Height;
                pMenu_Src.Items.Add(itm);
                //
                ToolStripMenuItem itm1 = new ToolStripMenuItem();
                itm1.AutoSize = false;
                itm1.Size = new System.Drawing.Size((int)(84 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
                itm1.Font = new System.Drawing.Font(itm1.Font.Name, 9.0f * AppCommon.NewY, itm1.Font.Style, itm1.Font.Unit);
                itm1.Name = "ts_1";
                itm1.Text = AppCommon.GetText("C0025");
                itm1.Click += new System.EventHandler(this.item_Click);
                pMenu_Src.Height += itm1.Height;
                pMenu_Src.Items.Add(itm1);
                pMenu_Src.Width = itm1.Width + 1;

            }
            else if (proid == 61715)
            {
                ToolStripMenuItem itm = new ToolStripMenuItem();
                itm.AutoSize = false;
                itm.Size = new System.Drawing.Size((int)(84 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
                itm.Font = new System.Drawing.Font(itm.Font.Name, 9 * AppCommon.NewY, itm.Font.Style, itm.Font.Unit);
                itm.Name = "ts_0";
                itm.Text = AppCommon.GetText("C0024");
                itm.Click += new System.EventHandler(this.item_Click);
                pMenu_Src.Height += itm.Height;
                pMenu_Src.Items.Add(itm);
                //
                ToolStripMenuItem itm1 = new ToolStripMenuItem();
                itm1.AutoSize = false;
                itm1.Size = new System.Drawing.Size((int)(84 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
                itm1.Font = new System.Drawing.Font(itm1.Font.Name, 9.0f * AppCommon.NewY, itm1.Font.Style, itm1.Font.Unit);
                itm1.Name = "ts_1";
                itm1.Text = AppCommon.GetText("C0063");
                itm1.Click += new System.EventHandler(this.item_Click);
                pMenu_Src.Height += itm1.Height;
                pMenu_Src.Items.Add(itm1);
                pMenu_Src.Width = itm1.Width + 1;
            }
            else
            {
                ToolStripMenuItem itm = new ToolStripMenuItem();
                itm.AutoSize = false;
                itm.Size = new System.Drawing.Size((int)(84 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
                itm.Font = new System.Drawing.Font(itm.Font.Name, 9 * AppCommon.NewY, itm.Font.Style, itm.Font.Unit);
                itm.Name = "ts_0";
                itm.Text = AppCommon.GetText("C0024");
                itm.Click += new System.EventHandler(this.item_Click);
                pMenu_Src.Height += itm.Height;
                pMenu_Src.Items.Add(itm);
                //
                ToolStripMenuItem itm1 = new ToolStripMenuItem();
                itm1.AutoSize = false;
                itm1.Size = new System.Drawing.Size((int)(84 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
                itm1.Font = new System.Drawing.Font(itm1.Font.Name, 9.0f * AppCommon.NewY, itm1.Font.Style, itm1.Font.Unit);
                itm1.Name = "ts_1";
                itm1.Text = AppCommon.GetText("C0063");
                itm1.Click += new System.EventHandler(this.item_Click);
                pMenu_Src.Height += itm1.Height;
                pMenu_Src.Items.Add(itm1);
                //
                ToolStripMenuItem itm2 = new ToolStripMenuItem();
                itm2.AutoSize = false;
                itm2.Size = new System.Drawing.Size((int)(84 * AppCommon.NewX), (int)(22 * AppCommon.NewY));
                itm2.Font = new System.Drawing.Font(itm2.Font.Name, 9.0f * AppCommon.NewY, itm2.Font.Style, itm2.Font.Unit);
                itm2.Name = "ts_2";
                itm2.Text = AppCommon.GetText("C0025");
                itm2.Click += new System.EventHandler(this.item_Click);
                pMenu_Src.Height += itm2.Height;
                pMenu_Src.Items.Add(itm2);
                pMenu_Src.Width = itm1.Width + 1;
            }
            pMenu_Src.Show(btn_Src, 0, btn_Src.Height + 1);
        }

        /// <summary>
        /// Rescales every control by the ratio of the current size to the load-time size. For
        /// example, 1500 × 1050 against 1000 × 700 gives 1.5 in both directions. Minimized sizes
        /// are skipped so they do not shrink the layout.
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                return;
            float newX = this.Width / X; AppCommon.NewX = newX;
            float newY = this.Height / Y; AppCommon.NewY = newY;

            AppCommon.SetControls(newX, newY, this);
            AppCommon.SetMenuSize(pMenu_Adv, 20);
            AppCommon.SetMenuSize(pMenu_Connect, 5);

            // The delay form is rescaled separately and repositions its points, and the EQ form
            // redraws at the new size.
            Frm003 frm3 = AppCommon.OpenForm["Frm003"] as Frm003;
            AppCommon.SetControls(newX, newY, frm3);
            frm3.SetPiont();

            Frm002 frm2 = AppCommon.OpenForm["Frm002"] as Frm002;
            frm2.RefreshForm();
        }

        /// <summary>
        /// Maximize rescales the delay form with the current factors. Restore instead rebuilds the
        /// delay form from scratch, keeping only its selected channel. That channel is set after
        /// `InitilFrom` and before `RefreshForm`, so the refresh shows it.
        /// </summary>
        private void btn_Max_Click(object sender, EventArgs e)
        {
            if (btn_Max.Selected)
            {
                this.WindowState = FormWindowState.Maximized;
                Frm003 frm3 = AppCommon.OpenForm["Frm003"] as Frm003;
                AppCommon.SetControls(AppCommon.NewX, AppCommon.NewY, frm3);
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                Frm003 f = AppCommon.OpenForm["Frm003"] as Frm003;
                string cc = f.Chn;
                f.Close();
                AppCommon.OpenForm.Remove("Frm003");
                Frm003 frm3 = new Frm003();
                frm3.TopLevel = false;
                frm3.Dock = DockStyle.Fill;
                AppCommon.OpenForm.Add("Frm003", frm3);
                pnl_Delay.Controls.Add(frm3);
                frm3.Show();
                AppCommon.SetTag(frm3);
                frm3.InitilFrom();
                frm3.Chn = cc;
                frm3.RefreshForm();
            }
        }
    }
}
