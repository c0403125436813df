/*
 * Main window that finds a USB device, reads its parameters back, and saves or loads preset files.
 * The tm timer polls and broadcasts until a device answers. DataReceived then rebuilds CSysMess.Dm
 * and starts a read sequence: the frames are queued in _datalist, the first is sent, and each
 * reply sends the next. When _datalist runs empty, a plain sequence closes the progress bar and
 * starts tm_OnlineTest. In save-all mode (_isSave), the current preset is stored into _fac, the
 * next valid preset is read, and SaveFac writes the file at the end. Reset and import build their
 * own frame queues and finish through the same reply loop, so _datalist, _isRead, _isSave and
 * _presetId are shared by all of them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using WinCtls;
using DevOpt;
using System.Threading;
using System.Timers;
using System.Data;
using System.IO;

namespace AppClient
{
    public partial class FrmMain : BaseForm,ILangForm
    {
        /// <summary>
        /// X and Y keep the window size captured in Load, and FrmMain_Resize divides the current
        /// size by them to get scale ratios.
        /// </summary>
        private float X;
        private float Y;

        /// <summary>
        /// Set by ts_SaveAll_Click and read only when a save-all sequence finishes inside
        /// DataReceived.
        /// </summary>
        private string _savePath = "";

        /// <summary>
        /// 存放出厂数据
        /// </summary>
        private DevFactory _fac = new DevFactory();
        /// <summary>
        /// 待发送列表
        /// </summary>
        private Queue<byte[]> _datalist = new Queue<byte[]>();
        /// <summary>
        /// 产品ID
        /// </summary>
        private ushort proid = 0xf104;

        /// <summary>
        /// 是否显示矩阵
        /// </summary>
        private bool _isMix = false;
        /// <summary>
        /// 是否需要读取回参
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// 是否保存工厂设置
        /// </summary>
        private bool _isSave = false;
        /// <summary>
        /// 当前预设位
        /// </summary>
        private byte _presetId = 2;
        #region 构造
        public FrmMain()
        {
            InitializeComponent();
            // Both handlers check IsHandleCreated and do their UI work through Invoke, so these
            // static events can be raised before the window exists.
            UsbDataSend.DataReceived += new UsbDataSend.IoEvents(DataReceived);
            UsbDataSend.DevLeaved += new UsbDataSend.IoEvents(DevLeaved);
            string ico = Application.StartupPath + "\\main.ico";
            try
            {
                // Without main.ico the window simply has no icon and pBox1 is left empty; any
                // failure while loading the icon is swallowed by the catch.
                if (!System.IO.File.Exists(ico))
                {
                    this.Icon = null;
                }
                else
                {
                    Icon ss = new Icon(ico);
                    this.Icon = ss;
                    // The icon is drawn scaled into a bitmap of pBox1's size, so the picture box
                    // shows it at its own dimensions.
                    Bitmap icob = new Bitmap(pBox1.Width, pBox1.Height);
                    Graphics g = System.Drawing.Graphics.FromImage(icob);
                    g.DrawIcon(ss, new System.Drawing.Rectangle(0, 0, pBox1.Width, pBox1.Height));
                    pBox1.Image = icob;
                }
            }
            catch
            {
                //操作失败
            }
            // Scale ratios start at 1 and are replaced by FrmMain_Resize once the window is
            // resized.
            AppCommon.NewX = 1;
            AppCommon.NewY = 1;
            // Frm005 is registered in AppCommon.OpenForm, which lets InitilFrom, RefreshForm and
            // btn_Mix_Click find it by key. It is shown once and then hidden until the mix button
            // makes it visible.
            Frm005 f005 = new Frm005();
            f005.TopLevel = false;
            f005.FormBorderStyle = FormBorderStyle.None;
            f005.BackColor = Color.Transparent;
            f005.Top = 56;
            f005.Left = 1;
            AppCommon.OpenForm.Add("Frm005", f005);
            this.pnl_Main.Controls.Add(f005);
            f005.Show();
            f005.Visible = false;

            // Frm001 fills pnl_Main and is brought to the front, so it is the view shown at
            // startup.
            Frm001 f1 = new Frm001();
            f1.TopLevel = false;
            f1.FormBorderStyle = FormBorderStyle.None;
            f1.Dock = System.Windows.Forms.DockStyle.Fill;
            f1.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm001", f1);
            this.pnl_Main.Controls.Add(f1);
            f1.Show();
            f1.BringToFront();

            // lbl_Qx is moved onto the window itself, placed just below mpnl and sized from
            // pnl_Main. It sits on top of the main panel but starts hidden.
            lbl_Qx.Parent = this;
            lbl_Qx.Left = 3;
            lbl_Qx.Top = mpnl.Bottom + 4;
            lbl_Qx.Width = pnl_Main.Width-2;
            lbl_Qx.Height = pnl_Main.Height - 12;
            lbl_Qx.BringToFront();
            lbl_Qx.Visible = false;
        }
        /// <summary>
        /// 窗体加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.Resize += new EventHandler(FrmMain_Resize);
            // Dm is first built for the fixed product id; a broadcast reply in DataReceived
            // rebuilds it later.
            CSysMess.Dm = AppCommon.InlitDevMess(proid);
            CSysMess.Dm.DevInfo.ProId = proid;

            InitilFrom();
            foreach (string chn in CSysMess.Dm.OutModeList.Keys)
            {
                AppCommon.SetMixDefault(chn);
            }
            RefreshForm();
            // The send loop starts before the polling timer is enabled, so the first broadcast
            // from tm_Elapsed can be sent.
            UsbDataSend.SendStart();


            tm.Elapsed += new ElapsedEventHandler(tm_Elapsed);
            tm.Enabled = true;
            //联机测试
            tm_OnlineTest.Elapsed += new ElapsedEventHandler(tm_OnlineTest_Elapsed);
            // With AutoReset both timers keep firing until disabled. tm_OnlineTest is enabled only
            // when a read sequence completes, or by DevLeaved turning it off again.
            tm.AutoReset = true;
            tm_OnlineTest.AutoReset = true;
            AppCommon.LrLink = false;

            // The size is captured after the child forms are set up and becomes the baseline for
            // every later resize ratio.
            X = this.Width;//获取窗体的宽度
            Y = this.Height;//获取窗体的高度
            AppCommon.SetTag(this);
            AppCommon.SetMenuTag(pMenu_Adv);
            AppCommon.SetMenuTag(pMenu_File);

            this.SetLanguage();

        }
        /// <summary>
        /// 初始化所有窗体
        /// </summary>
        public void InitilFrom()
        {
            // Only entries that implement IForm are initialised. InitiOutTable runs afterwards so
            // that OutSetDt is rebuilt from whatever Dm is current, which matters after
            // DataReceived replaces Dm.
            foreach (string name in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[name] is IForm)) continue;
                IForm f = AppCommon.OpenForm[name] as IForm;
                f.InitilFrom();
            }

            //初始化MIX输出通道名称
            this.InitiOutTable();
        }
        /// <summary>
        /// 刷界面
        /// </summary>
        public void RefreshForm()
        {
            // Pushes the current Dm values into every IForm in OpenForm, the master volume bar and
            // the two source buttons.
            AppCommon.RefreshOutMode();
            foreach (string name in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[name] is IForm)) continue;
                IForm f = AppCommon.OpenForm[name] as IForm;
                f.RefreshForm();
            }

            mTBar.DevValue = CSysMess.Dm.MainGain.Gain;
            mTBar.MuteValue = CSysMess.Dm.MainGain.Mute;

            RefreshInSrc();
        }
        /// <summary>
        /// 刷新输入音源名称
        /// </summary>
        public void RefreshInSrc()
        {
            try
            {
                // The C0030 text is parsed as "id:name" pairs separated by semicolons, so
                // "0:A;1:B" gives the map {0:"A", 1:"B"}. A malformed pair, a repeated id or a
                // source id missing from the map throws, and the catch leaves both button texts
                // unchanged.
                string t1 = AppCommon.GetText("C0030");
                string tt = t1;
                string[] sss = tt.Split(';');
                Dictionary<byte, string> dic = new Dictionary<byte, string>();
                foreach (string s in sss)
                {
                    string ss = s;
                    string[] tt2 = ss.Split(':');
                    dic.Add(byte.Parse(tt2[0]), tt2[1]);
                }
                btn_mSrc.Text = dic[CSysMess.Dm.InSrc.InSrc1];
                btn_sSrc.Text = dic[CSysMess.Dm.InSrc.InSrc2];
            }
            catch (Exception)
            {
                //操作失败
            }
        }
        /// <summary>
        /// 初始化输出通道名称表
        /// </summary>
        private void InitiOutTable()
        {
            // Replaces OutSetDt with one row per OutModeList key, holding that channel's Site,
            // Side and Spk plus a display name from SetOutName. AcceptChanges leaves every row
            // Unchanged, so later edits show up as modifications.
            AppCommon.OutSetDt = new DataTable();
            AppCommon.OutSetDt.Columns.Add("chn", typeof(string));
            AppCommon.OutSetDt.Columns.Add("text", typeof(string));
            AppCommon.OutSetDt.Columns.Add("Site", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Side", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Spk", typeof(byte));
            foreach (string chn in CSysMess.Dm.OutModeList.Keys)
            {
                DataRow r = AppCommon.OutSetDt.NewRow();
                r["chn"] = chn;
                r["Site"] = CSysMess.Dm.OutModeList[chn].Site;
                r["Side"] = CSysMess.Dm.OutModeList[chn].Side;
                r["Spk"] = CSysMess.Dm.OutModeList[chn].Spk;
                r["text"] = AppCommon.SetOutName(CSysMess.Dm.OutModeList[chn].Site, CSysMess.Dm.OutModeList[chn].Side, CSysMess.Dm.OutModeList[chn].Spk);
                AppCommon.OutSetDt.Rows.Add(r);
            }
            AppCommon.OutSetDt.AcceptChanges();

        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The timers and USB sending are stopped before exit so no further ticks or
                // transfers run during shutdown; if any step throws, the catch still exits.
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

        #endregion
        #region 连接设备

        /// <summary>
        /// 未连接时、手动连接 按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            // When online, the button only marks the device offline and stops polling; the USB
            // port stays open. When offline, it re-enables polling.
            if (CSysMess.Dm.Online)
            {
                CSysMess.Dm.Online = false;
                this.btn_Connect.BaseColor = Color.FromArgb(200, 237, 42, 42);
                btn_Connect.Text = AppCommon.GetText("C0003");
                tm.Enabled = false;
            }
            else
            {
                tm.Enabled = true;
            }
        }
        /// <summary>
        /// 未连接定时连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Once a device is online the timer switches itself off. Otherwise it reopens the USB
            // port when no device is attached and sends a broadcast on every tick, whatever
            // USBConect returned.
            if (CSysMess.Dm.Online)
            {
                tm.Enabled = false;
                return;
            }
            
            if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)
            {
                bool b = UsbDataSend.USBConect();
            }
            AmFunBuild.SendBroadcast();
        }
        /// <summary>
        /// 联机测试
        /// </summary>
        private void tm_OnlineTest_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // The keep-alive is only sent while a device is online; errors are logged rather
                // than rethrown on the timer thread.
                if (!CSysMess.Dm.Online) return;
                AmFunBuild.SendOnlineTest(CSysMess.Dm.DevInfo.ProId);
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("tm_OnlineTest_Elapsed", ex);
            }
        }

        /// <summary>
        /// 数据收到
        /// </summary>
        /// <param name="write"></param>
        /// <param name="recdata"></param>
        /// <param name="comId"></param>
        private void DataReceived(byte[] write, byte[] recdata, ushort comId)
        {
            MethodInvoker md = null;
            try
            {
                // Before the window handle exists Invoke cannot run, so replies that arrive that
                // early are dropped.
                if (!this.IsHandleCreated) return;
                md = new MethodInvoker(() =>
                {
                    //连接设备
                    if (comId == AmFunId.Broadcast)
                    {
                        //产品ID
                        M_Info dm = CSysMess.Dm.DevInfo;
                        CSysMess.Dm = AppCommon.InlitDevMess(dm.ProId);
                        if (CSysMess.Dm == null) return;
                        CSysMess.Dm.Online = true;
                        CSysMess.Dm.DevInfo = dm;
                        this.InitilFrom();
                        //清空正在发送的列表
                        UsbDataSend.DataList.Clear();

                        this.btn_Connect.BaseColor = Color.FromArgb(200, 0, 192, 0);
                        btn_Connect.Text = AppCommon.GetText("C0004");
                        // Maximum is taken before the first dequeue, so it counts every frame;
                        // with 5 frames it is 5, and the bar reaches 1 after the first send.
                        _datalist = AppCommon.GetDevAllData(0);
                        AppCommon.SetBar(this);
                        FrmBar bar = (FrmBar)this.Controls["FrmBar"];
                        bar.Maximum = _datalist.Count;
                        _isRead = true;
                        UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                        bar.BarValue += 1;
                    }
                    else
                    {

                        // Replies that arrive outside a read sequence are ignored.
                        if (!_isRead) return;
                        FrmBar bar = (FrmBar)this.Controls["FrmBar"];
                        //接收回参轮序计数
                        if (_datalist.Count == 0)
                        {
                            //完成读取所有预设
                            if (_isSave)
                            {
                                // When _datalist is empty in save-all mode, all frames for
                                // _presetId have been answered. A snapshot of the current Dm is
                                // therefore stored in that preset's slot.
                                _fac.Presets[_presetId] = AppCommon.BuildPreset();
                                _fac.PresetNames[_presetId] = CSysMess.Dm.PstNames[_presetId];
                                //获取下次有效预设
                                bool flg = false;
                                // Looks for the next preset after _presetId whose Valids entry is
                                // 1. With Valids {1,1,1,0,1} and _presetId 2, slot 3 is skipped
                                // and 4 is read next; after 4 the search finds nothing and the
                                // file is saved.
                                for (int i = _presetId + 1; i < CSysMess.Dm.PstInfo.Valids.Length; i++)
                                {
                                    if (CSysMess.Dm.PstInfo.Valids[i] != 1)
                                        continue;
                                    _presetId = (byte)i;
                                    _datalist = AppCommon.GetDevPresetData(_presetId);
                                    //开始数据回参查询 发送第一帧
                                    UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                                    bar.BarValue += 1;
                                    flg = true;
                                    break;
                                }
                                if (!flg)
                                {
                                    // Slots that were never read stay null in _fac.Presets. Unlike
                                    // a plain read, finishing a save-all neither enables
                                    // tm_OnlineTest nor calls RefreshForm.
                                    this.SaveFac(_fac, _savePath);
                                    //完成进度
                                    if (bar != null) bar.BarValue = bar.Maximum;
                                    if (bar != null) bar.Close();
                                    _isRead = false;
                                    _isSave = false;
                                }
                            }
                            else
                            {
                                //完成进度
                                if (bar != null) bar.BarValue = bar.Maximum;
                                if (bar != null) bar.Close();
                                _isRead = false;
                                _isSave = false;
                                //启动在线监测
                                this.tm_OnlineTest.Enabled = true;
                                RefreshForm();
                            }
                        }
                        else
                        {
                            // Sending only after each reply keeps this sequence to one outstanding
                            // request.
                            bar.BarValue += 1;
                            //发送下一帧
                            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                        }

                        
                    }
                });
                // Invoke blocks the raising thread until the UI thread has run the delegate, so
                // the next reply is handled only after this one.
                this.Invoke(md);
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("DataReceived异常", ex);
            }
        }
        /// <summary>
        /// 设备脱机
        /// </summary>
        private void DevLeaved(byte[] write, byte[] recdata, ushort comId)
        {
            MethodInvoker md=null;
            try
            {
                if (!this.IsHandleCreated) return;
                md = new MethodInvoker(() =>
                {
                    // Marks the device offline, restarts polling so it can be found again, and
                    // stops the keep-alive.
                    CSysMess.Dm.Online = false;
                    this.btn_Connect.BaseColor = Color.FromArgb(200, 237, 42, 42);
                    btn_Connect.Text = AppCommon.GetText("C0003");
                    tm.Enabled = true;
                    tm_OnlineTest.Enabled = false;
                });
                this.Invoke(md);
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("DevLeaved异常", ex);
            }
        }

        /// <summary>
        /// 设备接入
        /// </summary>
        private void OnDeviceArrived()
        {
            // Restarts polling on the UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                tm.Enabled = true;
            }));
        }

        #endregion
        #region 多语言
        /// <summary>
        /// 设置语言
        /// </summary>
        public void SetLanguage()
        {
            RefreshInSrc();
            btn_Lang.Text = CSysMess.SysLang == "L001" ? "English" : "简体中文";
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
            lbl_Qx.Text = AppCommon.GetText("C0073");
            btn_About.Text = AppCommon.GetText("C0020");
            myLable2.Text = AppCommon.GetText("C0005");
            myLable3.Text = AppCommon.GetText("C0010");
            myLable4.Text = AppCommon.GetText("C0013");
            btn_DefOut.Text = AppCommon.GetText("C0011");
            btn_ClearOut.Text = AppCommon.GetText("C0012");
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0024") : AppCommon.GetText("C0023");
            btn_Mix.Text = this._isMix ? AppCommon.GetText("C0028") : AppCommon.GetText("C0027");

            // FrmMain also implements ILangForm and is in OpenForms, so it is skipped to keep this
            // method from calling itself again.
            foreach (var item in Application.OpenForms)
            {
                if (!(item is ILangForm)) continue;
                if (item is FrmMain) continue;
                ILangForm f = item as ILangForm;
                f.SetLanguage();
                
            }

        }

        #endregion
        #region 菜单操作
        /// <summary>
        /// 离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Yes waits 100 ms and closes, No closes at once, and Cancel keeps the window open.
            // When offline, no question is asked. Closing runs FrmMain_FormClosing, which shuts
            // down USB.
            if (CSysMess.Dm.Online)
            {
                DialogResult d = AppCommon.ShowYesNoCancelAndQuestion("M0014");
                if (d == DialogResult.Yes)
                {
                    Thread.Sleep(100);
                }
                else if (d == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 高级设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Adv_Click(object sender, EventArgs e)
        {
            // The menu drops just below the button, with its left edge shifted one pixel to line
            // up.
            this.pMenu_Adv.Show(btn_Adv, -1, btn_Adv.Height + 1);
        }
        /// <summary>
        /// 显示工厂预设菜单
        /// </summary>
        private void btn_File_Click(object sender, EventArgs e)
        {
            this.pMenu_File.Show(this.btn_File, -1, btn_File.Height + 1);
        }
        /// <summary>
        /// 恢复出厂值
        /// </summary>
        private void ts_Reset_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the online check, so an offline user is asked first
            // and then nothing happens.
            if (AppCommon.ShowYesNoQuestion("M0002") != DialogResult.Yes) return;
            if (!CSysMess.Dm.Online) return;
            FrmBar bar =null;
            // Reuses a progress bar that is already on the window; otherwise a new one is created
            // and centred.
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
                bar.Top = (this.Height - bar.Height) / 2; ;
                bar.Left = (this.Width - bar.Width) / 2;
                this.Controls.Add(bar);
                bar.BringToFront();
            }


            // The queue starts with the reset frame, followed by the query frames for preset 1,
            // and DataReceived sends them one per reply. With 20 query frames, Maximum is 21.
            byte id = 1;
            //恢复出厂 工厂模式为否
            byte[] data = null;
            AmFunBuild.FacReset(CSysMess.Dm.DevInfo.ProId, false, ref data);
            _datalist.Enqueue(data);

            //回模式
            Queue<byte[]> tempList = AppCommon.GetDevAllData(id);
            while (tempList.Count > 0)
            {
                _datalist.Enqueue(tempList.Dequeue());
            }

            bar.Maximum = _datalist.Count;
            CSysMess.Dm.PstInfo.Current = id;
            _isRead = true;
            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
        }
        //保存工厂预设
        private void ts_Save_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            SaveFileDialog sfDialog = new SaveFileDialog();
            // The file extension is DevUnit plus "Set", so DevUnit "X" filters on *.XSet; save-all
            // uses "Sets" instead.
            string ftype = CSysMess.Dm.DevUnit + "Set";
            sfDialog.Filter = ftype + " files(*." + ftype + ")|*." + ftype;
            sfDialog.FilterIndex = 1;
            sfDialog.RestoreDirectory = true;
            if (sfDialog.ShowDialog() != DialogResult.OK) return;
            string path = sfDialog.FileName;
            //保存工厂预设·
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
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="fac"></param>
        /// <param name="path"></param>
        private void SaveFac(DevFactory fac, string path)
        {
            try
            {
                // FileMode.Create overwrites an existing file. On failure the full exception text
                // is shown instead of the success tip.
                byte[] fileData = ObjHelper.SerializeObject(fac);
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    fs.Write(fileData, 0, fileData.Length);
                    fs.Flush();
                    fs.Close();
                }
                AppCommon.ShowTips("M0006");
            }
            catch (Exception e)
            {
                String mystring = e.ToString();
                AppCommon.ShowTips(mystring);
                //操作失败
            }
        }
        //导入工厂预设
        private void ts_Load_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            OpenFileDialog ofDialog = new OpenFileDialog();
            string ftype = CSysMess.Dm.DevUnit + "Set";
            ofDialog.Filter = ftype + " files(*." + ftype + ")|*." + ftype;
            ofDialog.FilterIndex = 1;
            ofDialog.RestoreDirectory = true;
            if (ofDialog.ShowDialog() != DialogResult.OK) return;
            string path = ofDialog.FileName;
            try
            {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                byte[] fileData = new byte[fs.Length];
                fs.Read(fileData, 0, (int)fs.Length);
                fs.Close();
                object obj = ObjHelper.DeserializeObject(fileData);
                _fac = (DevFactory)obj;
                // A file for another product id is dropped without a message. A file holding some
                // other type fails the cast and is reported by the catch.
                if (CSysMess.Dm.DevInfo.ProId != _fac.ProId) return;
                if (AppCommon.ShowYesNoQuestion("M0005") != DialogResult.Yes) return;
                //发送选中的预设数据
                AppCommon.TempPreset = AppCommon.BuildPreset();
                AppCommon.TempMcu = AppCommon.BuildMcuPreset();

                AppCommon.TbCurrPreset(_fac.Presets[0]);
                AppCommon.TbCurrMcuPreset(_fac.McuPreset);

                // The write frames are then sent one per reply through DataReceived. RefreshForm
                // runs immediately, so the window shows the imported values before the device has
                // answered.
                _datalist = AppCommon.SetDevAllData(0);
                AppCommon.SetBar(this);
                FrmBar bar = (FrmBar)this.Controls["FrmBar"];
                bar.Maximum = _datalist.Count;
                _isRead = true;
                UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
                RefreshForm();

            }
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }

        }
        /// <summary>
        /// 存档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_SaveAll_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            SaveFileDialog sfDialog = new SaveFileDialog();
            string ftype = CSysMess.Dm.DevUnit + "Sets";
            sfDialog.Filter = ftype + " files(*." + ftype + ")|*." + ftype;
            sfDialog.FilterIndex = 1;
            sfDialog.RestoreDirectory = true;
            if (sfDialog.ShowDialog() != DialogResult.OK) return;
            _savePath = sfDialog.FileName;

            //发送选中的预设数据
            _fac = new DevFactory();
            _fac.DevUint = CSysMess.Dm.DevUnit;
            // Slots 0 and 1 both receive the same current snapshot. Slots from 2 upward are filled
            // by DataReceived as each valid preset is read back.
            _fac.PresetNames = new string[CSysMess.Dm.PstNames.Length];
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
           
            Queue<byte[]> tempist = new Queue<byte[]>();

            _datalist.Clear();
            int k = 0;
            // Finds the first valid preset from index 2, builds its query frames, and counts every
            // valid preset in k. With Valids {1,1,1,0,1,1}, preset 2 is read first and k is 3.
            // With 12 frames per preset, the bar Maximum becomes 36.
            for (byte i = 2; i < CSysMess.Dm.PstInfo.Valids.Length; i++)
            {
                if (CSysMess.Dm.PstInfo.Valids[i] != 1)
                    continue;
                if (tempist.Count == 0)
                {
                    tempist = AppCommon.GetDevPresetData(i);
                    _presetId = i;
                }
                k += 1;
            }
            // With no valid preset from index 2 upward, nothing is read and no file is written.
            if (tempist.Count == 0) return;
            while (tempist.Count > 0) _datalist.Enqueue(tempist.Dequeue());
            AppCommon.SetBar(this);
            FrmBar bar = (FrmBar)this.Controls["FrmBar"];
            bar.Maximum = _datalist.Count * k;
            _isRead = true;
            _isSave = true;
            UsbDataSend.DataList.Enqueue(_datalist.Dequeue());
            // Later presets add one to the bar for their first frame in DataReceived.
            bar.BarValue = 1;

        }
        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_LoadAll_Click(object sender, EventArgs e)
        {
            if (!CSysMess.Dm.Online) return;
            OpenFileDialog ofDialog = new OpenFileDialog();
            string ftype = CSysMess.Dm.DevUnit + "Sets";
            ofDialog.Filter = ftype + " files(*." + ftype + ")|*." + ftype;
            ofDialog.FilterIndex = 1;
            ofDialog.RestoreDirectory = true;
            if (ofDialog.ShowDialog() != DialogResult.OK) return;
            string path = ofDialog.FileName;
            if (!File.Exists(path)) return;
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    byte[] fileData = new byte[fs.Length];
                    fs.Read(fileData, 0, (int)fs.Length);
                    fs.Close();
                    object obj = ObjHelper.DeserializeObject(fileData);
                    _fac = (DevFactory)obj;
                    if (CSysMess.Dm.DevInfo.ProId != _fac.ProId) return;
                    // The password and current preset id from the file are written into Dm before
                    // any frames are queued.
                    CSysMess.Dm.DevPw.PwChars = _fac.Pw;
                    CSysMess.Dm.PstInfo.Current = _fac.CurrentPreset;
                    AppCommon.SetBar(this);
                    FrmBar bar = (FrmBar)this.Controls["FrmBar"];
                    byte[] data = null;
                    // For every non-null slot from index 2, four parts are queued in order: a
                    // PstCopy with 1, that preset's data, a PstSave with its name, and a PstCopy
                    // with 2. The global data from slot 0 and the MCU preset follow at the end.
                    // With slots 2 and 4 present and n data frames each, that is 2 × (n + 3)
                    // frames before the global ones.
                    for (int i = 2; i < _fac.Presets.Length; i++)
                    {
                        if (_fac.Presets[i] != null)
                        {
                            CSysMess.Dm.PstNames[i] = _fac.PresetNames[i];
                            AppCommon.TbCurrPreset(_fac.Presets[i]);
                            AmFunBuild.PstCopy(CSysMess.Dm.DevInfo.ProId, (byte)i, 1, false, ref data);
                            _datalist.Enqueue(data);
                            Queue<byte[]> tempList = AppCommon.SetDevPresetData((byte)i);
                            while (tempList.Count > 0) _datalist.Enqueue(tempList.Dequeue());
                            AmFunBuild.PstSave(CSysMess.Dm.DevInfo.ProId, (byte)i, CSysMess.Dm.PstNames[i], false, ref data);
                            _datalist.Enqueue(data);
                            //选择预设
                            AmFunBuild.PstCopy(CSysMess.Dm.DevInfo.ProId, (byte)i, 2, false, ref data);
                            _datalist.Enqueue(data);
                        }
                    }
                    //加载全局数据
                    AppCommon.TbCurrPreset(_fac.Presets[0]);
                    AppCommon.TbCurrMcuPreset(_fac.McuPreset);
                    Queue<byte[]> tempList2 = AppCommon.SetDevAllData(0);
                    while (tempList2.Count > 0) _datalist.Enqueue(tempList2.Dequeue());
                    bar.Maximum = _datalist.Count;
                    _isRead = true;
                    UsbDataSend.DataList.Enqueue(_datalist.Dequeue());

                }
            }
            catch (Exception ex)
            {
                AppCommon.ShowTips(ex.ToString());
            }

        }
        /// <summary>
        /// 检查固件升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            
            try
            {
                // The USB link is closed and polling stopped while the update dialog runs modally.
                // Afterwards sending and polling restart, so tm_Elapsed reconnects the device.
                UsbDataSend.SendStop();
                UsbDataSend.CloseUSB();
                CSysMess.Dm.Online = false;
                this.btn_Connect.BaseColor = Color.FromArgb(200, 237, 42, 42);
                btn_Connect.Text = AppCommon.GetText("C0003");
                tm.Enabled = false;
                FirmwareUpdate.UpdateFrm f = new FirmwareUpdate.UpdateFrm();
                f.ExitApp = true;
                f.Lang = CSysMess.SystemSet.SysLang;
                f.ShowDialog();
                f.Dispose();
                bool ss = f.DialogResult == DialogResult.OK;
                f.Dispose();
                UsbDataSend.SendStart();
                tm.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 登陆按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Logoin_Click(object sender, EventArgs e)
        {
            // Once PresetAdmin is set, later clicks do nothing; nothing in this window clears it.
            if (CSysMess.PresetAdmin) return;
            Frm007 f = new Frm007();
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK) return;
            CSysMess.PresetAdmin = true;
            RefreshForm();
        }
        /// <summary>
        /// 修改预设密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_EditPw_Click(object sender, EventArgs e)
        {
            Frm007a f = new Frm007a();
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK) return;
            RefreshForm();
        }
        
        /// <summary>
        /// 主输入音源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_mSrc_Click(object sender, EventArgs e)
        {
            Frm008 f = new Frm008();
            // The popup opens just below the button in screen coordinates; IsMain tells it whether
            // the main or the secondary source is being edited.
            f.Location = btn_mSrc.PointToScreen(new Point(0, btn_mSrc.Height + 1));
            f.IsMain = true;
            f.TextEx = AppCommon.GetText("C0031");
            f.ShowDialog();
        }
        /// <summary>
        /// 辅助数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sSrc_Click(object sender, EventArgs e)
        {
            Frm008 f = new Frm008();
            f.Location = btn_sSrc.PointToScreen(new Point(0, btn_sSrc.Height + 1));
            f.IsMain = false;
            f.TextEx = AppCommon.GetText("C0032");
            f.ShowDialog();
        }
        /// <summary>
        /// 主音量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mTBar_MuteButtonClick(object sender, EventArgs e)
        {
            // Mute changes are sent at once, while gain changes are sent through tm_Gain.
            byte[] data = null;
            CSysMess.Dm.MainGain.Mute = mTBar.MuteValue;
            AmFunBuild.MasterVolSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.MainGain, true, ref data);
        }
        /// <summary>
        /// 主音表改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mTBar_ValueChanged(object sender, EventArgs e)
        {
            // The gain is stored immediately, but sending waits for tm_Gain. Enabling an already
            // running timer does not restart it, so several moves within one interval lead to one
            // send with the latest value.
            CSysMess.Dm.MainGain.Gain = mTBar.DevValue;
            //启动发送事件
            tm_Gain.Enabled = true;
        }
        private void tm_Gain_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer turns itself off on its first tick, so each burst of slider moves sends
            // once.
            tm_Gain.Enabled = false;
            byte[] data = null;
            AmFunBuild.MasterVolSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.MainGain, true, ref data);
        }

        /// <summary>
        /// 默认输出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DefOut_Click(object sender, EventArgs e)
        {
            Frm001 f = AppCommon.OpenForm["Frm001"] as Frm001;
            f.DefaultOut();
        }
        /// <summary>
        /// 清空输出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearOut_Click(object sender, EventArgs e)
        {
            Frm001 f = AppCommon.OpenForm["Frm001"] as Frm001;
            f.ClearOut();
            // After ClearOut the link button is redrawn from LrLink, so its text and colour follow
            // whatever state ClearOut left.
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0024") : AppCommon.GetText("C0023");
            btn_Link.ForeColor = AppCommon.LrLink ? Color.Red : Color.DarkGray;
        }
        /// <summary>
        /// 单声道输出链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Link_Click(object sender, EventArgs e)
        {
            // Turning the link on requires OK from Frm001a; turning it off clears LrLink directly.
            // Either way Frm001 then reapplies the link.
            if (!AppCommon.LrLink)
            {
                Frm001a f = new Frm001a();
                f.ShowDialog();
                if (f.DialogResult != DialogResult.OK) return;
            }
            else
            {
                AppCommon.LrLink = false;
            }

            Frm001 f1 = AppCommon.OpenForm["Frm001"] as Frm001;
            f1.SetLink();
            btn_Link.Text = AppCommon.LrLink ? AppCommon.GetText("C0024") : AppCommon.GetText("C0023");
            btn_Link.ForeColor = AppCommon.LrLink ? Color.Red : Color.DarkGray;

        }

        /// <summary>
        /// 输出通道-混音混频按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Mix_Click(object sender, EventArgs e)
        {
            // Switches between the matrix view Frm005 and the output view Frm001. Frm005 is
            // refreshed each time it is shown; Frm001 is simply made visible again.
            Frm005 f05;
            if (this._isMix)
            {
                //选中单声道输出
                f05 = AppCommon.OpenForm["Frm005"] as Frm005;
                f05.Visible = false;
                Frm001 f1 = AppCommon.OpenForm["Frm001"] as Frm001;
                f1.Visible = true;
                f1.BringToFront();
                this._isMix = false;
            }
            else
            {
                //选中矩阵窗口
                f05 = AppCommon.OpenForm["Frm005"] as Frm005;
                f05.Visible = true;
                f05.RefreshForm();
                f05.BringToFront();
                this._isMix = true;
            }
            btn_Mix.Text = this._isMix ? AppCommon.GetText("C0028") : AppCommon.GetText("C0027");
            btn_Mix.ForeColor = this._isMix ? Color.Red : Color.DarkGray;


        }
        /// <summary>
        /// 窗口尺寸改变时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // Ratios are taken against the load-time size. A window loaded at 1000×600 and now
            // 1500×900 gives 1.5 for both.
            float p2 = (Width) / X;//当前窗体宽度比例
            AppCommon.NewX = p2;
            float p1 = (Height) / Y;//当前窗体高度比例
            AppCommon.NewY = p1;
            AppCommon.SetControls(p2, p1, this);
            AppCommon.SetMenuSize(pMenu_Adv, 16);
            AppCommon.SetMenuSize(pMenu_File, 10);


            //刷新矩阵界面
            Frm002 f2 = AppCommon.OpenForm["Frm002"] as Frm002;
            f2.RefreshForm();
        }
        /// <summary>
        /// 窗口最大化还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Max_Click(object sender, EventArgs e)
        {
            // btn_Max.Selected, read after the click, decides whether the window is maximised or
            // restored.
            if (btn_Max.Selected)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
        /// <summary>
        /// 语言切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Lang_Click(object sender, EventArgs e)
        {
            // Toggles SysLang between the two ids and saves the choice with the system settings.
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

            // The texts are reloaded from the embedded lan resource, not from a lan.xml written by
            // FrmLanguageSet. Only rows for the new langid are kept, and a SelectBox column is
            // added, which FrmLanguageSet removes before writing.
            byte[] resbyte = System.Text.Encoding.UTF8.GetBytes(Properties.Resources.lan);
            MemoryStream sXlsBuilder = new MemoryStream(resbyte);
            DataSet ds = new DataSet();
            ds.ReadXml(sXlsBuilder);
            ds.Tables[0].Columns.Add("SelectBox");
            CSysMess.TextDt = new System.Data.DataView(ds.Tables[0]) { RowFilter = "langid='" + CSysMess.SysLang + "'" }.ToTable();

            // Output mode names are refreshed before SetLanguage redraws this window and the other
            // language forms.
            AppCommon.RefreshOutMode();
            SetLanguage();
        }
        /// <summary>
        /// 关于菜单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_About_Click(object sender, EventArgs e)
        {
            Frm010 f = new Frm010();
            f.ShowDialog();
        }
    }
}
