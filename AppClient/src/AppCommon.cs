/*
 * Holds the shared helpers between the tuning windows and the device model. A DataRow whose "mess"
 * column carries a DevMess is the common input for refreshing output names, snapshotting and
 * restoring presets, and turning parameters into queues of DataFrame objects through FrameBuild.
 * BuildArchive and BuildMcuPreset copy DevMess lists into arrays by position, and TbCurrPreset and
 * TbCurrMcuPreset write them back by the same positions, so both sides rely on the lists keeping
 * the same keys in the same order. Startup reads or creates the saved SystemSet, and window, menu
 * and message text is looked up by form and control name in CSysMess.TextDt. Static fields such as
 * AmLink and OutSetDt are shared by every caller in the process, and the unit helpers convert
 * delay values between milliseconds and distance units and a UInt16 to and from a sixteen-element
 * bit array.
 */
using DevOpt;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    class AppCommon
    {
        /// <summary>
        /// Each entry names two linked channels joined by an underscore; FindOtherChannel searches
        /// it for one channel and returns the other.
        /// </summary>
        public static List<string> AmLink = new List<string>() ;
        /// <summary>
        /// My Mixers
        /// </summary>
        Dictionary<string, Dictionary<string, byte>> mixer;
        public Dictionary<string, Dictionary<string, byte>> Mixers
        {
            set { this.mixer = value; }
            get { return mixer; }
        }
        //打开界面集合
        public static Dictionary<string , Form> OpenForm = new Dictionary<string , Form>();
        //COPY对象集合
        public static Dictionary<string, object> CopyDic = new Dictionary<string, object>();
        //输出通道参数表格
        static DataTable outSetDt; 
        /// <summary>
        /// Output-channel table whose rows are matched on the chn column and whose Site, Side, Spk
        /// and text columns RefreshOutMode rewrites; while it is null, RefreshOutMode does nothing.
        /// </summary>
        public static DataTable OutSetDt
        {
            get { return AppCommon.outSetDt; }
            set { AppCommon.outSetDt = value; }
        }

        /// <summary>
        /// 刷新寻址
        /// </summary>
        /// <param name="dr">Type 类型</param>
        public static void RefreshOutMode(DataRow dr)
        {
            // Copies each output's OutMode from the row's DevMess into OutSetDt and rebuilds the
            // display text with SetOutName; OutModeList keys that don't contain "Out" are skipped.
            if (OutSetDt == null) return;
            DevOpt.DevMess dm = dr["mess"] as DevOpt.DevMess;
            foreach (string s in dm.OutModeList.Keys)
            {
                if (s.Contains("Out") == false) continue;
                // The table must hold a row whose chn equals every "Out" key, because the first
                // match is written directly; for key "Out3" the filter is chn='Out3'.
                DataRow[] ary = OutSetDt.Select("chn='" + s + "'");
                ary[0]["Site"] = dm.OutModeList[s].OutMode.Site;
                ary[0]["Side"] = dm.OutModeList[s].OutMode.Side;
                ary[0]["Spk"] = dm.OutModeList[s].OutMode.Speaker;
                ary[0]["text"] = SetOutName(dm.OutModeList[s].OutMode.Site, dm.OutModeList[s].OutMode.Side, dm.OutModeList[s].OutMode.Speaker);
            }
        }
        /// <summary>
        /// 查询另一个CHANNEL
        /// </summary>
        /// <param name="schn"></param>
        /// <returns></returns>
        public static string FindOtherChannel(string schn)
        {
            // Returns the partner channel from the first AmLink entry that contains schn, or ""
            // when none does. Example: with entry "Out2_Out3" and schn "Out3", removing "Out3"
            // leaves "Out2_" and removing the underscore gives "Out2". Matching is by substring,
            // so the first entry containing the text wins.
            string otherchn = "";
            foreach (string s in AmLink)
            {
                if (s.Contains(schn) == false) continue;
                otherchn = s.Replace(schn, "").Replace("_", "");
                break;
            }
            return otherchn;
        }
        /// <summary>
        /// 显示进度条
        /// </summary>
        public static void SetBar(Control p)
        {
            // Reuses the progress child already hosted in p, found by the control name "FrmBar",
            // or creates one; only a bar that isn't yet in p is shown, centred and added, so
            // repeated calls don't stack copies. Reuse depends on the added bar's Name being
            // "FrmBar", since ContainsKey looks controls up by Name.
            FrmBar bar = null;
            if (p.Controls.ContainsKey("FrmBar"))
            {
                bar = p.Controls["FrmBar"] as FrmBar;
            }
            else
            {
                bar = new FrmBar();
            }

            bar.ProStyle = FrmBar.Style.ProcessBar;
            // A Form can be added as a child control only when it isn't top level, so this has to
            // be set before Controls.Add below.
            bar.TopLevel = false;
            bar.FormBorderStyle = FormBorderStyle.None;
            if (!p.Controls.ContainsKey("FrmBar"))
            {
                bar.Show();
                // Centres against p's size at this moment: a bar 100 pixels high in a parent 500
                // pixels high gets Top 200. Later resizing of p doesn't move it.
                bar.Top = (p.Height - bar.Height) / 2;
                bar.Left = (p.Width - bar.Width) / 2;
                p.Controls.Add(bar);
                bar.BringToFront();
            }
        }
        #region 系统设置任务
        /// <summary>
        /// Loads the SystemSet saved in Config.ini beside the executable and pushes its language,
        /// port, baud rate and language pack into CSysMess and LanguageHelper. When the file is
        /// missing, it builds a default set, copies only the language pack into CSysMess and saves
        /// it through CCommon.SaveSystemSet. Any exception is logged and not rethrown.
        /// </summary>
        public static void InitiSystemSet()
        {
            try
            {
                string Configini = Application.StartupPath + "\\Config.ini";
                if (File.Exists(Configini))
                {
                    using (FileStream fs = new FileStream(Configini, FileMode.Open, FileAccess.Read))
                    {
                        // The whole file is read into one buffer sized from its length and handed
                        // to ObjHelper.DeserializeObject.
                        byte[] dbuf = new byte[fs.Length];
                        fs.Read(dbuf, 0, (int)fs.Length);
                        fs.Close();
                        object sysSet = ObjHelper.DeserializeObject(dbuf);
                        // The as-cast gives null for any object that isn't a SystemSet; reading
                        // AppLanguage then throws and control goes to the catch block with
                        // CSysMess.SystemSet left null. An AppLanguage of 0 selects
                        // LanguageHelper.Language.ENG and any other value ZHO.
                        CSysMess.SystemSet = sysSet as SystemSet;
                        //设置系统语言
                        if (CSysMess.SystemSet.AppLanguage == 0) LanguageHelper.AppLanguage = LanguageHelper.Language.ENG;
                        else LanguageHelper.AppLanguage = LanguageHelper.Language.ZHO;

                        //串口和波特率参数
                        CSysMess.Port = CSysMess.SystemSet.Port;
                        CSysMess.BaudRate = CSysMess.SystemSet.BaudRate;
                        //选择语言包
                        CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    }
                }
                else
                {
                    //若没有配置文件则建立一个新的
                    CSysMess.SystemSet = new SystemSet();

                    //自动刷新COM口
                    CSysMess.SystemSet.AutoScanDevice = true;
                    //自动存库
                    CSysMess.SystemSet.AutoSave = false;
                    //打开最近设置
                    CSysMess.SystemSet.OpenLastFile = false;
                    //波特率
                    CSysMess.SystemSet.BaudRate = 115200;
                    //串口
                    CSysMess.SystemSet.Port = "";
                    //系统语言
                    CSysMess.SystemSet.AppLanguage = 0;
                    //界面颜色
                    CSysMess.SystemSet.PersonalColor = 12;
                    //网络默认颜色
                    CSysMess.SystemSet.NetWorkColor = 0;
                    //语言包
                    CSysMess.SystemSet.SysLang = "L001";
                    // On this path only the language pack reaches CSysMess; Port, BaudRate and
                    // LanguageHelper.AppLanguage keep whatever values they already had.
                    CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    // The network send target and both ports get fixed defaults before the new set
                    // is saved.
                    CSysMess.SystemSet.SendIp = "192.168.10.1";
                    CSysMess.SystemSet.SendPort = 1030;
                    CSysMess.SystemSet.RecPort = 1020;
                    //保存配置文件
                    CCommon.SaveSystemSet();
                }
            }
            catch (Exception ex)
            {
                // The error is logged with CSysMess.DBConnecting as the first argument and
                // swallowed, so callers can't tell whether the settings loaded.
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }
        #endregion
        /// <summary>
        /// 绑定列表
        /// </summary>
        /// <returns></returns>
        public static DataTable LoadDataFromExcel()
        {
            try
            {
                // Lets the user pick one .xls file, starting in the desktop folder; cancelling
                // returns null.
                OpenFileDialog file = new OpenFileDialog();
                file.Filter = "Excel(*.xls)|*.xls";
                file.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                file.Multiselect = false;
                if (file.ShowDialog() == DialogResult.Cancel) return null;
                //获取全路径的文件名
                string filename = file.FileName;
                //获取文件后缀
                string extname = Path.GetExtension(filename);
                // GetExtension returns an empty string for a name without a dot, and such a file
                // is rejected with null.
                if (string.IsNullOrEmpty(extname)) return null;
                // Opens the workbook through the Jet OLE DB 4.0 provider in Excel 8.0 mode. IMEX=1
                // asks the driver to read mixed-type columns as text, and the header setting is
                // passed as False.
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filename + ";Extended Properties='Excel 8.0;HDR=False;IMEX=1'";
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strConn))
                {
                conn.Open();
                // Only the worksheet named Sheet1 is read; a workbook without it raises an
                // exception, which ends in the message box below and a null result.
                string strExcel = "SELECT * FROM  [Sheet1$]";
                System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(strExcel, conn);
                DataSet ds = new DataSet();
                adapter.Fill(ds, "Sheet1");
                conn.Close();
                if (ds == null || ds.Tables.Count <= 0) return null;
                return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the provider to reading the sheet, is shown to the
                // user with the exception message and turned into null, so callers must check for
                // null.
                MessageBox.Show("数据绑定Excel失败!失败原因：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }
        /// <summary>
        /// Build Preset、
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static DevOpt.DevArchive BuildArchive(DataRow dr)
        {
            // Builds a preset snapshot from the row's DevMess, taking every entry through its
            // Clone method rather than by reference. Array positions follow key enumeration order,
            // and TbCurrPreset relies on that order when it writes the values back.
            DevOpt.DevMess dm = dr["mess"] as DevOpt.DevMess;
            DevOpt.DevArchive arc = new DevArchive();
            arc.PresetIndex = dm.PresetIndex;
            arc.OutDelayList = new ProDelay[dm.OutputNum];
            arc.OutGainList = new ProGain[dm.GainList.Keys.Count];
            arc.InGainList = new ProGain[dm.InputNum];
            arc.InDelayList = new ProDelay[dm.InputNum];
            arc.InPeqList = new ProPeq[dm.InputNum, dm.InPeqCount];
            // The output PEQ width comes from the "Out0" entry, so PeqList must contain "Out0" and
            // no channel may have more bands than it. The first dimension, like OutDelayList, is
            // OutputNum, so PeqList may hold at most OutputNum keys.
            arc.OutPeqList = new ProPeq[dm.OutputNum, dm.PeqList["Out0"].Length];
            arc.InSrc = dm.InSrcMode.Clone() as ProInSrc;
            arc.ClipBypassList = new ProBypass[dm.ClipBypassList.Keys.Count];
            arc.ClipList = new ProPeakDrc[dm.ClipList.Keys.Count];
            arc.CompBypassList = new ProBypass[dm.CompBypassList.Keys.Count];
            arc.CompList = new ProRmsDrc[dm.CompList.Keys.Count];
            arc.MixerList = new ProMixer[dm.MixerList.Keys.Count];
            arc.DelayMode = dm.DelayMode.Clone() as ProDelayMd;
            int m = 0;
            string key;
            #region Out category
            // Each PeqList key fills row m of OutPeqList and also picks the delay stored at
            // OutDelayList[m], so DelayList needs an entry under every PeqList key. Example: keys
            // Out0 and Out1 fill rows 0 and 1 with those channels' bands and delays.
            foreach (string s in dm.PeqList.Keys)
            {
                key = s;
                arc.OutDelayList[m] = dm.DelayList[key].Clone() as ProDelay;
                for (int i = 0; i < dm.PeqList[key].Length; i++)
                {
                    arc.OutPeqList[m, i] = dm.PeqList[key][i].Clone() as ProPeq;
                }
                m++;
            }

            for (int i = 0; i < dm.HpfList.Keys.Count; i++)
            {
                key = dm.OutputNames.Keys.ToArray()[i];
            }
            #endregion
            #region Input category
            // Inputs are indexed by their position in InputNames. Each input key must exist in
            // DelayList, GainList and PeqList, and its PEQ entry must have at least InPeqCount
            // bands.
            for (int i = 0; i < dm.InputNames.Keys.Count; i++)
            {
                key = dm.InputNames.Keys.ToArray()[i];
                arc.InDelayList[i] = dm.DelayList[key].Clone() as ProDelay;
                arc.InGainList[i] = dm.GainList[key].Clone() as ProGain;
                for (int j = 0; j < dm.InPeqCount; j++)
                {
                    arc.InPeqList[i, j] = dm.PeqList[key][j].Clone() as ProPeq;
                }
            }

            // OutGainList is sized from GainList, and every GainList entry is stored here in key
            // order, whichever channel it belongs to; TbCurrPreset reads it back the same way.
            for (int i = 0; i < dm.GainList.Keys.Count; i++)
            {
                key = dm.GainList.Keys.ToArray()[i];
                arc.OutGainList[i] = dm.GainList[key].Clone() as ProGain;
            }

            // Mixer, clip and compressor entries are copied in their own key order into arrays
            // sized by the same key counts, so each array index matches one key.
            for (int i = 0; i < dm.MixerList.Keys.Count; i++)
            {
                key = dm.MixerList.Keys.ToArray()[i];
                arc.MixerList[i] = dm.MixerList[key].Clone() as ProMixer;
            }

            for (int i = 0; i < dm.ClipBypassList.Keys.Count; i++)
            {
                key = dm.ClipBypassList.Keys.ToArray()[i];
                arc.ClipBypassList[i] = dm.ClipBypassList[key].Clone() as ProBypass;
            }
            for (int i = 0; i < dm.ClipList.Keys.Count; i++)
            {
                key = dm.ClipList.Keys.ToArray()[i];
                arc.ClipList[i] = dm.ClipList[key].Clone() as ProPeakDrc;
            }
            for (int i = 0; i < dm.CompBypassList.Keys.Count; i++)
            {
                key = dm.CompBypassList.Keys.ToArray()[i];
                arc.CompBypassList[i] = dm.CompBypassList[key].Clone() as ProBypass;
            }
            for (int i = 0; i < dm.CompList.Keys.Count; i++)
            {
                key = dm.CompList.Keys.ToArray()[i];
                arc.CompList[i] = dm.CompList[key].Clone() as ProRmsDrc;
            }
            #endregion
            return arc;
        }
        /// <summary>
        /// 将当前前端数据保存为MCU数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static DevOpt.McuPreset BuildMcuPreset(DataRow dr)
        {
            // Snapshots the McuPreset parameters of the row's DevMess by cloning each entry into
            // arrays in key enumeration order; TbCurrMcuPreset restores them by the same
            // positions.
            DevOpt.DevMess dm = dr["mess"] as DevOpt.DevMess;
            DevOpt.McuPreset preset = new McuPreset();
            preset.AuxMd = dm.AuxMode.Clone() as ProAuxMd;
            preset.InputMode = dm.InputMode.Clone() as ProInputMode;
            preset.HpfList = new ProHlpf[dm.HpfList.Keys.Count];
            preset.LpfList = new ProHlpf[dm.LpfList.Keys.Count];
            preset.McuGainList = new ProMcuGain[dm.McuGainList.Keys.Count];
            preset.RemOutList = new ProRemOut[dm.RemOutList.Keys.Count];
            preset.NoiseGateList = new ProMcuNg[dm.NoiseGateList.Keys.Count];
            preset.BoosterList = new ProBooster[dm.BoosterList.Keys.Count];
            // Mixs is cloned as one object rather than entry by entry.
            preset.Mixs = dm.Mixs.Clone() as ProMixers;
            preset.OutModeList = new ProOutMd[dm.OutModeList.Keys.Count];
            int m = 0;
            string key;
            // High-pass and low-pass entries share the index m taken from HpfList keys, so LpfList
            // must hold the same keys as HpfList.
            foreach (string s in dm.HpfList.Keys)
            {
                key = s;
                preset.HpfList[m] = dm.HpfList[key].Clone() as ProHlpf;
                preset.LpfList[m] = dm.LpfList[key].Clone() as ProHlpf;
                m++;
            }
            m = 0;
            foreach (string s in  dm.McuGainList.Keys)
            {
                key = s;
                preset.McuGainList[m] = dm.McuGainList[key].Clone() as ProMcuGain;
                m++;
            }
            m = 0;
            foreach (string s in dm.BoosterList.Keys)
            {
                key = s;
                preset.BoosterList[m] = dm.BoosterList[key].Clone() as ProBooster;
                m++;
            }
            m = 0;
            foreach (string s in  dm.RemOutList.Keys)
            {
                key = s;
                preset.RemOutList[m] = dm.RemOutList[key].Clone() as ProRemOut;
                m++;
            }
            m = 0;
            foreach (string s in dm.NoiseGateList.Keys)
            {
                key = s;
                preset.NoiseGateList[m] = dm.NoiseGateList[key].Clone() as ProMcuNg;
                m++;
            }
            m = 0;
            foreach (string s in dm.OutModeList.Keys)
            {
                key = s;
                preset.OutModeList[m] = dm.OutModeList[key].Clone() as ProOutMd;
                m++;
            }
            return preset;
        }
        /// <summary>
        /// Writes an McuPreset back into dm by position: entry m of each array goes to the m-th key
        /// of the matching list. Only the inner Hlpf, Gain, Booster, RmsDrc, RemOut or OutMode
        /// value is replaced, so dm keeps its wrapper objects. A null preset is ignored, and arrays
        /// shorter than dm's key counts make the indexing throw.
        /// </summary>
        public static void TbCurrMcuPreset(DevMess dm, McuPreset arc)
        {
            if (arc == null) return;
            int m = 0;
            string key;
            foreach (string s in dm.HpfList.Keys)
            {
                key = s;
                // Both filters use m from HpfList keys, the same pairing BuildMcuPreset used when
                // storing them.
                dm.HpfList[key].Hlpf = arc.HpfList[m].Hlpf.Clone() as Hlpf;
                dm.LpfList[key].Hlpf = arc.LpfList[m].Hlpf.Clone() as Hlpf;
                m++;
            }
            m = 0;
            foreach (string s in dm.McuGainList.Keys)
            {
                key = s;
                dm.McuGainList[key].Gain = arc.McuGainList[m].Gain.Clone() as Gain;
                m++;
            }
            m = 0;
            foreach (string s in dm.BoosterList.Keys)
            {
                key = s;
                dm.BoosterList[key].Booster = arc.BoosterList[m].Booster.Clone() as Booster;
                m++;
            }
            m = 0;
            foreach (string s in dm.NoiseGateList.Keys)
            {
                key = s;
                dm.NoiseGateList[key].RmsDrc = arc.NoiseGateList[m].RmsDrc.Clone() as RmsDrc;
                m++;
            }
            m = 0;
            foreach (string s in dm.RemOutList.Keys)
            {
                key = s;
                dm.RemOutList[key].RemOut = arc.RemOutList[m].RemOut.Clone() as RemOut;
                m++;
            }
            m = 0;
            foreach (string s in dm.OutModeList.Keys)
            {
                key = s;
                dm.OutModeList[key].OutMode = arc.OutModeList[m].OutMode.Clone() as OutMd;
                m++;
            }
            // The aux mode is always copied back.
            dm.AuxMode.AuxMode = arc.AuxMd.AuxMode.Clone() as AuxMd;
            //级数
            if (dm.InputMode.Index > 0)
            {
                // The input mode is restored only when dm.InputMode.Index is positive, and only
                // its Mode field is copied.
                dm.InputMode.InputMode.Mode= arc.InputMode.InputMode.Mode ;
            }
            //矩阵
            if (dm.Mixs.Mindex > 0 )
            {
                // Unlike the lists above, the whole mixer object is replaced here when Mindex is
                // positive, so anything still holding the old dm.Mixs keeps the old values.
                dm.Mixs = arc.Mixs.Clone() as ProMixers ;
            }
        }
        /// <summary>
        /// Writes a DevArchive back into dm for PEQ, gain, delay, mixer and delay mode only; the
        /// archive's input delay, gain and PEQ arrays, InSrc, clip and compressor arrays are not
        /// applied. Values are placed by position, and only the inner Peq, Gain, Delay or Mixer is
        /// replaced so dm's wrapper objects stay.
        /// </summary>
        public static void TbCurrPreset(DevOpt.DevMess dm, DevArchive arc)
        {
            if (arc == null) return;
            #region 更新Peq数据
            int m = 0;
            string key ;
            // Rows of OutPeqList are read in PeqList key order and band by band, so dm's PeqList
            // keys and band counts must match those present when the archive was built.
            foreach (string s in dm.PeqList.Keys)
            {
                key = s;
                for (int i = 0; i < dm.PeqList[key].Length; i++)
                {
                    dm.PeqList[key][i].Peq = arc.OutPeqList[m, i].Peq.Clone() as Peq;
                }
                m++;
            }
            #endregion 更新Peq数据
            //Gain
            m = 0;
            // Gains come back in GainList key order, the same order BuildArchive used to fill
            // OutGainList.
            foreach (string s in dm.GainList.Keys)
            {
                key = s;
                dm.GainList[key].Gain = arc.OutGainList[m].Gain.Clone() as Gain;
                m++;
            }
            //Delay
            m = 0;
            // Delays are restored in DelayList key order, while BuildArchive stored them in
            // PeqList key order. The two lists must therefore enumerate the same channels in the
            // same order for each delay to reach its channel, and OutDelayList needs an entry for
            // every DelayList key.
            foreach (string s in dm.DelayList.Keys)
            {
                key = s;
                dm.DelayList[key].Delay = arc.OutDelayList[m].Delay.Clone() as Delay;                
                m++;
            }
            //Mixer
            m = 0;
            foreach (string s in dm.MixerList.Keys)
            {
                key = s;
                dm.MixerList[key].Mixer = arc.MixerList[m].Mixer.Clone() as Mixer;
                m++;
            }
            //DelayUnit
            dm.DelayMode.DelayMd = arc.DelayMode.DelayMd.Clone() as DelayMd;
        }
        /// <summary>
        ///由界面值:读取采集Mcu模块所有时候用到的参数
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="funIndex">功能索引</param>        
        /// <returns></returns>
        public static Queue<DevOpt.DataFrame> GetMcuParam(DataRow dr, byte funIndex)
        {
            // Builds one frame per McuPreset parameter of the row, all with the same function
            // index, in a fixed order: gains, boosters, high-pass, low-pass, noise gates, RemOut,
            // output modes, aux mode, then input mode and mixer when present. Consumers dequeue
            // them in that order.
            DevOpt.DevMess dm = dr["mess"] as DevOpt.DevMess;
            Queue<DevOpt.DataFrame> dfQueue = new Queue<DataFrame>();
            //Gain
            string key;
            DevOpt.DataFrame df;
            foreach (string s in  dm.McuGainList.Keys)
            {
                key = s;
                df = DevOpt.FrameBuild.BuildFrame(dr, dm.McuGainList[key] as object, funIndex);
                dfQueue.Enqueue(df);
            }
            foreach (string s in dm.BoosterList.Keys)
            {
                key = s;
                df = DevOpt.FrameBuild.BuildFrame(dr, dm.BoosterList[key] as object, funIndex);
                dfQueue.Enqueue(df);
            }
            foreach (string s in dm.HpfList.Keys)
            {
                key = s;
                df = DevOpt.FrameBuild.BuildFrame(dr, dm.HpfList[key] as object, funIndex);
                dfQueue.Enqueue(df);
            }
            foreach (string s in dm.LpfList.Keys)
            {
                key = s;
                df = DevOpt.FrameBuild.BuildFrame(dr, dm.LpfList[key] as object, funIndex);
                dfQueue.Enqueue(df);
            }
            foreach (string s in dm.NoiseGateList.Keys)
            {
                key = s;
                df = DevOpt.FrameBuild.BuildFrame(dr, dm.NoiseGateList[key] as object, funIndex);
                dfQueue.Enqueue(df);
            }
            foreach (string s in dm.RemOutList.Keys)
            {
                key = s;
                df = DevOpt.FrameBuild.BuildFrame(dr, dm.RemOutList[key] as object, funIndex);
                dfQueue.Enqueue(df);
            }
            foreach (string s in  dm.OutModeList.Keys)
            {
                key = s;
                df = DevOpt.FrameBuild.BuildFrame(dr, dm.OutModeList[key] as object, funIndex);
                dfQueue.Enqueue(df);
            }
            // The aux mode always gets exactly one frame.
            df = DevOpt.FrameBuild.BuildFrame(dr, dm.AuxMode as object, funIndex);
            dfQueue.Enqueue(df);
            //级数
            if (dm.InputMode.Index > 0)
            {
                // Input mode gets a frame only when dm.InputMode.Index is positive, the same
                // condition TbCurrMcuPreset uses.
                df = DevOpt.FrameBuild.BuildFrame(dr, dm.InputMode as object, funIndex);
                dfQueue.Enqueue(df);
            }
            //矩阵
            if (dm.Mixs.Mindex > 0 )
            {
                // The mixer goes through BuildMixFrame, with its last argument true only when
                // funIndex is 19, and it is added only when Mindex is positive.
                bool forall = false;
                if (funIndex == 19) forall = true;
                df = DevOpt.FrameBuild.BuildMixFrame(dr, dm.Mixs, funIndex, forall);
                dfQueue.Enqueue(df);
            }
            return dfQueue;
        }
        /// <summary>
        /// 由界面值:读取采集Ads模块所有时候用到的参数
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="funIndex">功能索引</param>
        /// <param name="presetIndex">Preset索引</param>
        /// <param name="getPresetNames">获取PRESET NAME名称</param>
        /// <returns></returns>
        public static Queue<DevOpt.DataFrame> GetDevParam(DataRow dr, byte funIndex, byte presetIndex, bool getPresetNames)
        {
            // Builds the frames for one preset in this order: optional preset-name requests, one
            // frame holding all output delays, one frame per gain, one PEQ frame per channel, clip
            // and clip-bypass frames, and finally the delay mode. presetIndex stays in
            // dm.PresetIndex while the frames are built and is set to 0 before returning rather
            // than to its earlier value; an exception on the way leaves it set.
            DevOpt.DevMess dm = dr["mess"] as DevOpt.DevMess;
            Queue<DevOpt.DataFrame> dfQueue = new Queue<DataFrame>();
            dm.PresetIndex = presetIndex;
            if (getPresetNames == true)
            {
                ProPresetSave preset = new ProPresetSave();
                // Slot 0 of PresetFlag is skipped. Each later slot flagged 1 gets a frame built
                // with function index 9 and PresetNo set to the slot number; flags {x,1,0,1} yield
                // requests for presets 1 and 3. The same ProPresetSave instance is reused for
                // every slot.
                for (int i = 1; i < dm.PresetFlag.Length; i++)
                {
                    if (dm.PresetFlag[i] != 1) continue;
                    preset.PresetNo =Convert.ToUInt32 (i);
                    DevOpt.DataFrame df = DevOpt.FrameBuild.BuildFrame(dr, preset as object, 9);
                    dfQueue.Enqueue(df);                    
                }
            }
            //Delay List
            DevOpt.ProDelays delays = new ProDelays();
            // The key count is cast to byte, so it must stay below 256 to be kept as is.
            delays.Count = (byte)dm.DelayList.Keys.Count;
            delays.Pindex = presetIndex;
            delays.DelayList = new Delay[delays.Count];
            string key ;
            for (int i = 0; i < delays.Count; i++)
            {
                // Delays are looked up as "Out0" up to "Out" plus Count minus one, so DelayList
                // must hold exactly those keys; any other key, such as an input channel, leaves an
                // "Out" name missing and the lookup throws. The Delay objects themselves go into
                // the list, not clones.
                key = "Out" + i;
                delays.DelayList[i] = dm.DelayList[key].Delay;
            }
            // The delays frame uses function index 20 with its last argument false, and funIndex 6
            // switches this to 21 and true; no other funIndex value changes it.
            byte findex = 20;
            bool allindex = false;
            if(funIndex==6)
            {
                findex = 21;
                allindex = true;
            }
            DevOpt.DataFrame delf = DevOpt.FrameBuild.BuildDelaysFrame(dr, delays, findex, allindex);
            dfQueue.Enqueue(delf);
            //Gain
            foreach (string s in dm.GainList.Keys)
            {
                key = s;
                DevOpt.DataFrame df = DevOpt.FrameBuild.BuildFrame(dr, dm.GainList[key] as object, funIndex);
                dfQueue.Enqueue(df);
            }
            foreach (string s in dm.PeqList.Keys)
            {
                key = s;
                // The channel id is the key with "Out" removed, so keys must be "Out" followed by
                // a number from 0 to 255: "Out5" gives 5, and any other form makes byte.Parse
                // throw.
                byte chnid = byte.Parse(key.Replace("Out", ""));
                ProChnPeq chnpeq = new ProChnPeq();
                chnpeq.Pindex = presetIndex;
                chnpeq.ChnId = chnid;
                chnpeq.Count = (byte)dm.PeqList[key].Length;
                chnpeq.EqList = new Peq[chnpeq.Count];
                for (int i = 0; i < chnpeq.Count; i++)
                {
                    chnpeq.EqList[i] = dm.PeqList[key][i].Peq;
                }
                // PEQ frames use index 14, or 15 when funIndex is 6, whatever funIndex the other
                // frames get.
                byte index = 14;
                if (funIndex == 6)
                    index = 15;
                DevOpt.DataFrame df = DevOpt.FrameBuild.BuildChnEqFrame(dr, chnpeq, index);
                dfQueue.Enqueue(df);
            }
            // Each clip key is also looked up in ClipBypassList, so both lists need the same keys.
            foreach (string s in dm.ClipList.Keys)
            {
                key = s;
                DevOpt.DataFrame df = DevOpt.FrameBuild.BuildFrame(dr, dm.ClipList[key] as object, funIndex);
                dfQueue.Enqueue(df);
                df = DevOpt.FrameBuild.BuildFrame(dr, dm.ClipBypassList[key] as object, funIndex);
                dfQueue.Enqueue(df);
            }

            //Delay mode
            DevOpt.DataFrame delmd = DevOpt.FrameBuild.BuildFrame(dr, dm.DelayMode as object, funIndex);
            dfQueue.Enqueue(delmd);
            dm.PresetIndex = 0;
            return dfQueue;
        }
        #region 收发数据
        /// <summary>
        /// 请求OK和指令OK弹出框
        /// </summary>
        /// <param name="textNo"></param>
        /// <returns></returns>
        public static DialogResult ShowTips(string textNo)
        {
            // Each dialog helper here opens a modal FrmMessBox with the given text number, a fixed
            // second text code, and its own buttons and icon, then returns the button the user
            // chose.
            using (FrmMessBox frm = new FrmMessBox(textNo, "T0001", MessageBoxButtons.OK, MessageBoxIcon.Information))
            return frm.ShowDialog();
        }
        /// <summary>
        /// 请求Error和指令ERROR弹出框
        /// </summary>
        /// <param name="textNo"></param>
        /// <returns></returns>
        public static DialogResult ShowWarning(string textNo)
        {
            using (FrmMessBox frm = new FrmMessBox(textNo, "T0003", MessageBoxButtons.OK, MessageBoxIcon.Warning))
            return frm.ShowDialog();
        }
        /// <summary>
        /// 带 Yes  No按钮弹出框询问
        /// </summary>
        /// <param name="textNo"></param>
        /// <returns></returns>
        public static DialogResult ShowYesNoQuestion(string textNo)
        {
            using (FrmMessBox frm = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            return frm.ShowDialog();
        }
        /// <summary>
        /// 带 Yes  No按钮的警告弹出框
        /// </summary>
        /// <param name="textNo"></param>
        /// <returns></returns>
        public static DialogResult ShowYesNoWarning(string textNo)
        {
            using (FrmMessBox frm = new FrmMessBox(textNo, "T0003", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            return frm.ShowDialog();
        }
        /// <summary>
        /// 带后YES  No  Cancel按钮的提示弹出框
        /// </summary>
        /// <param name="textNo"></param>
        /// <returns></returns>
        public static DialogResult ShowYesNoCancelAndQuestion(string textNo)
        {
            using (FrmMessBox frm = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            return frm.ShowDialog();
        }
        #endregion
        #region 语言设置
        /// <summary>
        /// When CSysMess.IsAdmin is true, this gives f a context menu of five maintenance entries,
        /// replacing any menu f already had. Each item carries f in its Tag, and its Name tells
        /// item_Click which dialog to open. SetText(f) runs for every user.
        /// </summary>
        public static void InitilSystemSet(Form f)
        {
            if (CSysMess.IsAdmin == true)
            {
                if (CSysMess.IsAdmin == false) return;
                MyContextMenuStrip ms = new MyContextMenuStrip();
                ms.RadiusStyle = RoundStyle.None;
                ms.ItemRadiusStyle = RoundStyle.None;
                System.Windows.Forms.ToolStripMenuItem ti = new ToolStripMenuItem();
                ti.Name = "Form";
                ti.Text = "窗体语言设置";
                ti.Tag = f;
                ti.Click += new EventHandler(item_Click);
                ms.Items.Add(ti);

                System.Windows.Forms.ToolStripMenuItem ti1 = new ToolStripMenuItem();
                ti1.Name = "FrmMessBox";
                ti1.Text = "提示语言设置";
                ti1.Tag = f;
                ti1.Click += new EventHandler(item_Click);
                ms.Items.Add(ti1);

                System.Windows.Forms.ToolStripMenuItem ti2 = new ToolStripMenuItem();
                ti2.Name = "Control";
                ti2.Text = "控件语言设置";
                ti2.Tag = f;
                ti2.Click += new EventHandler(item_Click);
                ms.Items.Add(ti2);
                //编辑模块地址对照表
                System.Windows.Forms.ToolStripMenuItem ti3 = new ToolStripMenuItem();
                ti3.Name = "ModIndex";
                ti3.Text = "模块地址维护";
                ti3.Tag = f;
                ti3.Click += new EventHandler(item_Click);
                ms.Items.Add(ti3);
                //编辑默认参数配置表
                System.Windows.Forms.ToolStripMenuItem ti4 = new ToolStripMenuItem();
                ti4.Name = "Param";
                ti4.Text = "默认参数维护";
                ti4.Tag = f;
                ti4.Click += new EventHandler(item_Click);
                ms.Items.Add(ti4);

                f.ContextMenuStrip = ms;
            }
            SetText(f);
        }
        /// <summary>
        /// 弹出框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void item_Click(object sender, EventArgs e)
        {
            // Dispatches on the clicked item's Name. "Form" opens FrmLanguageSet for the form in
            // Tag, "ModIndex" and "Param" open their own editors, and any other name ("FrmMessBox"
            // or "Control") opens FrmLanguageSetb with that name and a matching title. Every
            // dialog is modal, so the handler returns only after it closes.
            ToolStripMenuItem tm = sender as ToolStripMenuItem;
            Form f = tm.Tag as Form;
            if (tm.Name == "Form")
            {
                FrmLanguageSet frm = new FrmLanguageSet(f);
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (tm.Name == "ModIndex")
            {
                FrmModIndex frm = new FrmModIndex();
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (tm.Name == "Param")
            {
                FrmParam frm = new FrmParam();
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                if (tm.Name == "FrmMessBox")
                {
                    FrmLanguageSetb frm = new FrmLanguageSetb(tm.Name);
                    frm.Text = "提示语言设置";
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    FrmLanguageSetb frm = new FrmLanguageSetb(tm.Name);
                    frm.Text = "控件语言设置";
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }
        /// <summary>
        /// 获取文字ByIndex
        /// </summary>
        /// <param name="textIndex"></param>
        /// <returns></returns>
        public static string GetText(string textIndex)
        {
            // Looks up shared control text in CSysMess.TextDt for the row with frm 'Control',
            // cname equal to textIndex and texttype 2. It returns "" when the table isn't loaded
            // or nothing matches, and otherwise the first match's ctext. textIndex is pasted into
            // the filter, so it must not contain a single quote.
            string value = "";
            if (CSysMess.TextDt == null) return value;
            DataRow[] ary = CSysMess.TextDt.Select("frm='Control' and cname='" + textIndex + "' and texttype=2");
            if (ary.Length == 0) return value;
            string text = "ctext";
            value = ary[0][text].ToString();
            return value;
        }
        /// <summary>
        /// 获取文字ByFormName
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="textIndex"></param>
        /// <returns></returns>
        public static string GetText(string frm, string textIndex)
        {
            // Runs the same lookup for a given form name with no texttype condition, returning the
            // first matching row's ctext or "".
            string value = "";
            if (CSysMess.TextDt == null) return value;
            DataRow[] ary = CSysMess.TextDt.Select("frm='" + frm + "' and cname='" + textIndex + "'");
            if (ary.Length == 0) return value;
            string text = "ctext";
            value = ary[0][text].ToString();
            return value;
        }
        /// <summary>
        /// 设置快捷菜单
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="cm"></param>
        public static void SetContextMenuStripText(Form frm, ContextMenuStrip cm)
        {
            // Only top-level ToolStripMenuItem entries are translated, keyed by the form's Name
            // and the item's Name; separators and nested items are left as they are.
            // CSysMess.TextDt must already be loaded when this is called.
            if (cm == null) return;
            foreach (ToolStripItem ts in cm.Items)
            {
                if (ts is ToolStripMenuItem)
                {
                    ToolStripMenuItem tm = ts as ToolStripMenuItem;
                    DataRow[] ary = CSysMess.TextDt.Select("frm='" + frm.Name + "' and cname='" + tm.Name + "'");
                    if (ary.Length == 0)
                    {
                        continue;
                    }
                    tm.Text = ary[0]["ctext"].ToString();
                    tm.ToolTipText = ary[0]["tptext"].ToString();
                }
            }
        }
        #region 设置Menu
        /// <summary>
        /// Names each top-level item from the parts of its Name split on '_'. A name with fewer
        /// than three parts gets the C0053 text; otherwise parts 1 and 2 are the site and side
        /// passed to SetMenuName. Every item and sub-item must be a ToolStripMenuItem with numeric
        /// parts, or the cast or Convert.ToByte throws.
        /// </summary>
        public static void SetMenuText(WinCtls.MyContextMenuStrip menu)
        {
            string[] strary;
            byte site = 10;
            byte side = 10;
            byte spk = 10;
            foreach (ToolStripMenuItem tm in menu.Items)
            {
                strary = tm.Name.Split('_');
                if (strary.Length < 3)
                {
                    tm.Text = GetText("C0053");
                    continue;
                }

                site = Convert.ToByte(strary[1]);
                side = Convert.ToByte(strary[2]);
                spk = 10;
                tm.Text = SetMenuName(site, side);
                foreach (ToolStripMenuItem dtm in tm.DropDownItems)
                {
                    // Sub-item names need at least four parts. When part 2 is 8, the speaker is 8
                    // and the side comes from part 3; otherwise part 2 is the side and part 3 the
                    // speaker. Example: "m_1_8_2" gives side 2 and speaker 8, and "m_1_2_4" gives
                    // side 2 and speaker 4. The site always comes from the parent item.
                    strary = dtm.Name.Split('_');
                    side = Convert.ToByte(strary[2]);
                    if (side == 8)
                    {
                        spk = side;
                        side = Convert.ToByte(strary[3]);
                    }
                    else
                    {
                        side = Convert.ToByte(strary[2]);
                        spk = Convert.ToByte(strary[3]);
                    }
                    dtm.Text = SetName(site, side, spk);
                }
            }
        }
        /// <summary>
        /// Sites 0 to 3 and sides 1 and 2 each add a text, and other values add nothing; a space
        /// goes between them only if a site text was added. Example: site 3, side 2 gives the C0063
        /// text, a space, then the C0068 text, while site 9, side 1 gives only the C0067 text.
        /// </summary>
        private static string SetMenuName(byte site, byte side)
        {
            string strname = "";
            switch (site)
            {
                case 0:
                    strname += GetText("C0064");
                    break;
                case 1:
                    strname += GetText("C0065");
                    break;
                case 2:
                    strname += GetText("C0066");
                    break;
                case 3:
                    strname += GetText("C0063");
                    break;
            }
            if (strname != "") strname += " ";
            switch (side)
            {
                case 1:
                    strname += GetText("C0067");
                    break;
                case 2:
                    strname += GetText("C0068");
                    break;
            }
            return strname;
        }
        /// <summary>
        /// 设置Site:Side
        /// </summary>
        /// <param name="site"></param>
        /// <param name="side"></param>
        /// <returns></returns>
        private static string SetName(byte site, byte side, byte spk)
        {
            // A side text is added only when spk is 8, followed by a space and then the speaker
            // text; speaker values 0, 5 and those above 8 add nothing. Example: side 1, spk 8
            // gives the C0044 text, a space and the C0063 text, while side 1, spk 2 gives only the
            // C0047 text.
            string strname = "";
            if (spk == 8)
            {
                switch (side)
                {
                    case 1:
                        strname += GetText("C0044");
                        break;
                    case 2:
                        strname += GetText("C0045");
                        break;
                }
            }
            if (strname != "") strname += " ";
            switch (spk)
            {
                case 1:
                    strname += GetText("C0048");
                    break;
                case 2:
                    strname += GetText("C0047");
                    break;
                case 3:
                    strname += GetText("C0050");
                    break;
                case 4:
                    strname += GetText("C0046");
                    break;
                case 6:
                    strname += GetText("C0049");
                    break;
                case 7:
                    strname += GetText("C0051");
                    break;
                case 8:
                    strname += GetText("C0063");
                    break;
            }
            return strname;
        }
        /// <summary>
        /// 设置Site:Side
        /// </summary>
        /// <param name="site"></param>
        /// <param name="side"></param>
        /// <returns></returns>
        public static string SetOutName(byte site, byte side, byte spk)
        {
            // Builds an output channel's display text: the site and side texts are joined with no
            // space, then a space and the speaker text follow. Speaker 0 discards everything built
            // so far and returns the C0053 text alone. Example: site 0, side 1, spk 2 gives the
            // C0041, C0044 texts, a space, then the C0047 text.
            string strname = "";
            switch (site)
            {
                case 0:
                    strname += GetText("C0041");
                    break;
                case 2:
                    strname += GetText("C0043");
                    break;
                case 1:
                    strname += GetText("C0042");
                    break;
            }
            switch (side)
            {
                case 1:
                    strname += GetText("C0044");
                    break;
                case 2:
                    strname += GetText("C0045");
                    break;
            }
            if (strname != "") strname += " ";
            switch (spk)
            {
                case 0:
                    strname = GetText("C0053");
                    break;
                case 1:
                    strname += GetText("C0048");
                    break;
                case 2:
                    strname += GetText("C0047");
                    break;
                case 3:
                    strname += GetText("C0050");
                    break;
                case 4:
                    strname += GetText("C0046");
                    break;
                case 6:
                    strname += GetText("C0049");
                    break;
                case 7:
                    strname += GetText("C0051");
                    break;
                case 8:
                    strname += GetText("C0052");
                    break;
            }
            return strname;
        }
        #endregion
        /// <summary>
        /// 修改文字
        /// </summary>
        /// <param name="frm"></param>
        public static void SetText(Form frm)
        {
            // Translates a form from CSysMess.TextDt. The row whose frm and cname both equal the
            // form's Name sets the title. Then every row for the form is matched to a control of
            // that name anywhere in the control tree, and that control's text is set according to
            // its type. Rows without a matching control are skipped, and nothing happens while the
            // table is null.
            string text = "ctext";
            string tptext = "tptext";
            string lbltext = "lbltext";

            if (CSysMess.TextDt == null) return;
            DataTable dt = CSysMess.TextDt;
            DataRow[] frmary;
            DataRow[] ary = dt.Select("frm='" + frm.Name + "' and cname='" + frm.Name + "'");
            //弹出窗体主文字
            if (ary.Length > 0)
            {
                frm.Text = ary[0][text].ToString();
            }
            //整个窗体
            frmary = CSysMess.TextDt.Select("frm='" + frm.Name + "'");
            foreach (DataRow dr in frmary)
            {
                // Controls.Find with true also searches nested containers, and only the first
                // control found with that name is updated.
                Control[] ary1 = frm.Controls.Find(dr["cname"].ToString(), true);
                if (ary1.Length == 0) continue;
                Control ctrl = ary1[0];
                // Type checks run in order and stop at the first match, so MyImageButton and IText
                // controls get their tooltip or label text before the general Button and Label
                // branches are reached. Those two branches also need the tptext and lbltext
                // columns to exist.
                if (ctrl is Form)
                {
                    Form f = ctrl as Form;
                    f.Text = dr[text].ToString();
                }
                else if (ctrl is MyImageButton)
                {
                    MyImageButton b = ctrl as MyImageButton;
                    b.Text = dr[text].ToString();
                    b.ToolTipText = dr[tptext].ToString();
                }
                else if (ctrl is IText)
                {
                    IText t = ctrl as IText;
                    t.Text = dr[text].ToString();
                    t.SetLableText(dr[lbltext].ToString());
                }
                else if (ctrl is Button)
                {
                    Button b = ctrl as Button;
                    b.Text = dr[text].ToString();
                }
                else if (ctrl is Label)
                {
                    Label b = ctrl as Label;
                    b.Text = dr[text].ToString();
                }
                else if (ctrl is Label)
                {
                    Label l = ctrl as Label;
                    l.Text = dr[text].ToString();
                }
                else if (ctrl is CheckBox)
                {
                    CheckBox c = ctrl as CheckBox;
                    c.Text = dr[text].ToString();
                }
                else if (ctrl is MenuStrip)
                {
                    // A menu strip is translated through its own items: each top-level item and
                    // its direct drop-down entries are looked up by their own Name, separators
                    // excepted, and deeper levels are left untouched.
                    MenuStrip m = ctrl as MenuStrip;
                    foreach (ToolStripItem ts in m.Items)
                    {
                        if (ts is ToolStripMenuItem)
                        {
                            ToolStripMenuItem tm = ts as ToolStripMenuItem;
                            DataRow[] dary = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + tm.Name + "'");
                            if (dary.Length > 0)
                            {
                                tm.Text = dary[0]["ctext"].ToString();
                                tm.ToolTipText = dary[0]["tptext"].ToString();
                            }
                            foreach (ToolStripItem t in tm.DropDownItems)
                            {
                                if (t is ToolStripSeparator) continue;
                                DataRow[] dary1 = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + t.Name + "'");
                                if (dary1.Length > 0)
                                {
                                    t.Text = dary1[0]["ctext"].ToString();
                                    t.ToolTipText = dary1[0]["tptext"].ToString();
                                }
                            }
                        }
                    }
                }

            }
        }
        #endregion
        #region 转换
        /// <summary>
        /// 表格数值转换
        /// </summary>
        /// <param name="currentV"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static float MsToOther(float currentV, string unit)
        {
            // Converts a delay in milliseconds to the display unit. "cm" computes ms / 1000 * 340
            // * 100, which is 34 per millisecond, so 10 ms becomes 340. "ft" divides by 304.8/340
            // (about 0.8965), so 10 ms becomes 11.15. "in" multiplies the cm value by 0.3937008,
            // so 10 ms becomes 133.86. An unknown unit returns the input, only rounded.
            float rat = 1;
            float dest = currentV;
            switch (unit)
            {
                case "ms":
                    rat = 1;
                    dest = currentV;
                    break;
                case "cm":
                    dest = currentV / 1000 * 340 * 100;
                    break;
                case "ft":
                    rat = 304.8f / 340f;
                    dest = currentV / rat;
                    break;
                case "in":
                    dest = currentV / 1000 * 340 * 100 * 0.3937008f;
                    break;
            }
            // Math.Round works on the value widened to double and rounds exact midpoints to the
            // even digit.
            dest = (float)Math.Round(dest, 2);//特殊要求，只取2位数
            return dest;
        }
        /// <summary>
        /// 表格数值转换
        /// </summary>
        /// <param name="currentV"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static float OtherToMs(float currentV, string unit)
        {
            // Reverses MsToOther. "cm" multiplies by 10/340, so 340 becomes 10 ms. "ft" multiplies
            // by 304.8/340, so 11.15 gives about 9.9957, which rounds to 10. "in" divides out
            // 0.3937008, 100 and 340 and multiplies by 1000, so 133.86 becomes 10. Unknown units
            // pass through with rounding only.
            float rat = 1;
            float dest = currentV;
            switch (unit)
            {
                case "ms":
                    rat = 1f;
                    dest = currentV;
                    break;
                case "cm":
                    rat = 1 / 340f;
                    dest = currentV * 10 * rat;
                    break;
                case "ft":
                    rat = 304.8f / 340f;
                    dest = currentV * rat;
                    break;
                case "in":
                    dest = currentV / 0.3937008f / 100f / 340f * 1000f;
                    break;
            }
            dest = (float)Math.Round(dest, 2);//特殊要求，只取2位数
            return dest;
        }
        /// <summary>
        /// UInt16转数组
        /// </summary>
        /// <param name="ui"></param>
        /// <returns></returns>
        public static byte[] UInt16ToByteArr(UInt16 ui)
        {
            // Expands ui into a 16-element array holding one bit per element, most significant bit
            // first, with leading positions left at 0. Example: 5 is "101" in binary, so elements
            // 13, 14 and 15 become 1, 0 and 1.
            byte[] arr = new byte[16];
            string str = Convert.ToString(ui, 2);
            for (int i = 0; i < str.Length; i++)
            {
                arr[i + 16 - str.Length] = Convert.ToByte(str[i].ToString());
            }
            return arr;
        }
        /// <summary>
        /// Reverses UInt16ToByteArr by appending each element's decimal text and parsing the string
        /// in base 2, so the first element is the most significant bit. Thirteen zeros followed by
        /// 1, 0, 1 give 5. An element other than 0 or 1 makes Convert.ToUInt16 throw.
        /// </summary>
        public static UInt16 ByteArrToUInt16(byte[] arr)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            foreach (byte item in arr)
            {
                builder.Append(item);
            }
            return Convert.ToUInt16(builder.ToString(), 2);
        }
        #endregion
        #region 窗体自适应（同 AppCommon.2/.3；本程序主窗体不缩放，比例保持 1）
        /// <summary>
        /// 窗体宽度缩放比例
        /// </summary>
        public static float NewX { get { return newx; } set { newx = value; } }
        private static float newx = 1;
        /// <summary>
        /// 窗体高度缩放比例
        /// </summary>
        public static float NewY { get { return newy; } set { newy = value; } }
        private static float newy = 1;
        /// <summary>
        /// 设置窗口自适应：按 SetTag 记下的 "宽:高:左:上:字号" 乘以比例重设控件
        /// </summary>
        public static void SetControls(float newx, float newy, Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                if (con.Tag == null) continue;
                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                float f = Convert.ToSingle(mytag[0]) * newx; con.Width = (int)f;
                f = Convert.ToSingle(mytag[1]) * newy; con.Height = (int)f;
                f = Convert.ToSingle(mytag[2]) * newx; con.Left = (int)f;
                f = Convert.ToSingle(mytag[3]) * newy; con.Top = (int)f;
                f = Convert.ToSingle(mytag[4]) * newy;
                con.Font = new System.Drawing.Font(con.Font.Name, f, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0)
                    SetControls(newx, newy, con);
            }
        }
        /// <summary>
        /// 设置tag：记下控件当前的 "宽:高:左:上:字号"
        /// </summary>
        public static void SetTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                    SetTag(con);
            }
        }
        #endregion
    }
}
