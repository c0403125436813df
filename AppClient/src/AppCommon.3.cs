/*
 * Holds shared static helpers for the client UI and device data. It loads or creates the saved
 * system settings and reads sheet data from a chosen spreadsheet file. It copies a device's
 * per-channel modules into preset arrays and writes them back by position, and it turns a device's
 * modules into queues of frames through FrameBuild. It looks up translated text in CSysMess.TextDt
 * for forms, controls and menus, and converts delay values between milliseconds and distances. It
 * also stores control geometry in Tag strings and rescales controls from them. Most helpers read
 * or write process-wide state in CSysMess and in this class's static fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevOpt;
using System.Data.OleDb;
using WinCtls;
using System.IO;
using FirmwareUpdate;

namespace AppClient
{
    class AppCommon
    {
        /// <summary>
        /// Each entry is two channel names joined by "_", the form FindOtherChannel takes apart to
        /// find a channel's partner.
        /// </summary>
        public static List<string> AmLink = new List<string>();
        public static Dictionary<string, Form> OpenForm = new Dictionary<string, Form>();
        public static Dictionary<string, object> CopyDic = new Dictionary<string, object>();

        /// <summary>
        /// Backing field for NewX; SetMenuSize multiplies tagged widths by it, so it acts as a
        /// horizontal scale factor.
        /// </summary>
        private static float newX;
        private static float newY;

        /// <summary>
        /// 新窗体的宽度
        /// </summary>
        public static float NewX
        {
            get { return AppCommon.newX; }
            set { AppCommon.newX = value; }
        }

        /// <summary>
        /// 新窗体的高度
        /// </summary>
        public static float NewY
        {
            get { return AppCommon.newY; }
            set { AppCommon.newY = value; }
        }

        private Dictionary<string, Dictionary<string, byte>> mixers;

        public Dictionary<string, Dictionary<string, byte>> Mixers
        {
            get { return mixers; }
            set { mixers = value; }
        }

        /// <summary>
        /// 查找链接通道的另一个子通道名称
        /// </summary>
        /// <param name="schn">主通道名称</param>
        /// <returns>子通道名称</returns>
        public static string FindOtherChannel(string  schn)
        {
            string childchn = "";
            // The first link that has this name as its first or second part wins.
            foreach (var lnk in AppCommon.AmLink)
            {
                // Links are stored as two names joined by "_"; removing this name and the joining
                // underscore leaves the other one, e.g. "Out1_Out2" with "Out1" gives "Out2".
                // Returns an empty string when no link matches.
                if (lnk.StartsWith(schn + "_"))
                    childchn = lnk.Substring(schn.Length + 1);
                else if (lnk.EndsWith("_" + schn))
                    childchn = lnk.Substring(0, lnk.Length - schn.Length - 1);
                else
                    continue;
                break;
            }
            return childchn;
        }

        /// <summary>
        /// Puts a progress bar inside p, reusing a child control keyed "FrmBar" if p already has
        /// one. Only a newly created bar is shown, centred and added; for example, p at 800x600 and
        /// a 300x100 bar gives Top 250 and Left 250. An existing bar is only restyled and is not
        /// moved.
        /// </summary>
        public static void SetBar(Control p)
        {
            FrmBar barfrm = null;
            if(p.Controls.ContainsKey("FrmBar"))
                 barfrm = p.Controls["FrmBar"] as FrmBar;
            else
                 barfrm = new FrmBar();

            barfrm.ProStyle = FrmBar.Style.ProcessBar;
            // TopLevel must be false before the form can be added to p.Controls as an embedded
            // child.
            barfrm.TopLevel = false;
            barfrm.FormBorderStyle = FormBorderStyle.None;
            if (!p.Controls.ContainsKey("FrmBar"))
            {
                barfrm.Show();
                barfrm.Top = (p.Height - barfrm.Height) / 2;
                barfrm.Left = (p.Width - barfrm.Width) / 2;
                p.Controls.Add(barfrm);
                barfrm.BringToFront();
            }
        }

        /// <summary>
        /// 加载系统的配置信息
        /// </summary>
        public static void InitiSystemSet()
        {
            // Any exception, including a missing or wrong type from deserialization, is caught and
            // logged, so callers are not told whether loading worked.
            try
            {
                String syspath = Application.StartupPath + "\\Config.ini";
                if (File.Exists(syspath))
                {
                    using (FileStream fs = new FileStream(syspath, FileMode.Open, FileAccess.Read))
                    {
                        // The whole file is read into one buffer and handed to ObjHelper as a
                        // serialized SystemSet. The buffer length comes from fs.Length, so the
                        // file must fit in an int-sized array.
                        byte[] data = new byte[fs.Length];
                        fs.Read(data, 0, (int)fs.Length);
                        fs.Close();
                        // If the bytes deserialize to another type, the as-cast yields null, the
                        // next access throws, and the catch logs it.
                        object obj = ObjHelper.DeserializeObject(data);
                        CSysMess.SystemSet = obj as SystemSet;

                        // 加载语言设置
                        if (CSysMess.SystemSet.AppLanguage == 0)
                            LanguageHelper.AppLanguage = LanguageHelper.Language.CN;
                        else
                            LanguageHelper.AppLanguage = LanguageHelper.Language.EN;

                        // The file branch copies Port, BaudRate and SysLang into CSysMess for the
                        // rest of the client to read.
                        CSysMess.Port = CSysMess.SystemSet.Port;
                        CSysMess.BaudRate = CSysMess.SystemSet.BaudRate;
                        CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    }
                }
                else
                {
                    // With no Config.ini, defaults are built and saved through
                    // CCommon.SaveSystemSet, so the next start takes the file branch. Unlike the
                    // file branch, this one copies only SysLang into CSysMess and does not set
                    // LanguageHelper.AppLanguage.
                    CSysMess.SystemSet = new SystemSet();
                    CSysMess.SystemSet.AutoScanDevice = true;
                    CSysMess.SystemSet.AutoSave = false;
                    CSysMess.SystemSet.OpenLastFile = false;
                    CSysMess.SystemSet.BaudRate = 115200;
                    CSysMess.SystemSet.Port = "";
                    CSysMess.SystemSet.AppLanguage = 0;
                    CSysMess.SystemSet.PersonalColor = 12;
                    CSysMess.SystemSet.NetWorkColor = 0;
                    CSysMess.SystemSet.SysLang = "L001";
                    CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    CSysMess.SystemSet.SendIp = "192.168.10.1";
                    CSysMess.SystemSet.SendPort = 1030;
                    CSysMess.SystemSet.RecPort = 1020;
                    CCommon.SaveSystemSet();
                }
            }
            catch (Exception ex)
            {
                // The log call is passed CSysMess.DBConnecting together with the exception.
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        /// <summary>
        /// 加载数据到DataTable
        /// </summary>
        /// <returns></returns>
        public static DataTable LoadDataFromExcel()
        {
            // Returns null when the dialog is cancelled, when the path has no extension, or when
            // any step throws. In the last case a message box shows the error first.
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // Only .xls files are offered, which matches the Jet 4.0 provider and the Excel
                // 8.0 format used in the connection string.
                ofd.Filter = "Excel(*.xls)|*.xls";
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                ofd.Multiselect = false;
                if (ofd.ShowDialog() == DialogResult.Cancel)
                {
                    ofd.Dispose();
                    return null;
                }

                string strname = ofd.FileName;//获取你选择的excel路径
                ofd.Dispose();
                string strextension = System.IO.Path.GetExtension(strname);//获取你选择的excel后缀名
                if (string.IsNullOrEmpty(strextension))//如果后缀名为空则返回
                    return null;
                // The file path is joined into the connection string as is. IMEX=1 asks the Jet
                // driver to read mixed-type columns as text.
                string strcon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strname + ";Extended Properties='Excel 8.0;HDR=False;IMEX=1'";//创建连接Excell的字符串"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=路径;Extended Properties='Excel 8.0;HDR=False;IMEX=1'"
                // Only the worksheet named Sheet1 is read; a workbook without that sheet makes
                // Fill throw, and the method returns null through the catch.
                string strexcel = "SELECT * FROM  [Sheet1$]";//对Excel编写SQL语句
                DataSet set = new DataSet();
                using (OleDbConnection excelcon = new OleDbConnection(strcon))//定义Connection对象
                using (OleDbDataAdapter ada = new OleDbDataAdapter(strexcel, excelcon))//查询Excel中的数据
                {
                    excelcon.Open();//打开连接
                    ada.Fill(set, "Sheet1");//在DataSet中创建Table“Sheet1”
                    excelcon.Close();//关闭连接
                }
                // On success Fill has created table "Sheet1", so that table is returned.
                if (set == null || set.Tables.Count <= 0)
                    return null;
                return set.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定Excel失败!失败原因：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
        }

        /// <summary>
        /// 从DataRow中获取设备的预设数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static DevArchive BuildArchive(DataRow dr)
        {
            // Snapshots the DevMess held in column "mess" into a DevArchive by cloning every
            // module, so later edits to the device do not change the archive. Array positions
            // follow each dictionary's enumeration order. TbCurrPreset writes values back by those
            // same positions, so both must see the keys in the same order.
            DevMess dm = dr["mess"] as DevMess;
            DevArchive arcivechel = new DevArchive();
            arcivechel.PresetIndex = dm.PresetIndex;
            arcivechel.OutDelayList = new ProDelay[dm.OutputNum];
            arcivechel.OutGainList = new ProGain[dm.GainList.Keys.Count];
            arcivechel.InGainList = new ProGain[dm.InputNum];
            arcivechel.InDelayList = new ProDelay[dm.InputNum];
            arcivechel.InPeqList = new ProPeq[dm.InputNum, dm.InPeqCount];
            // The second dimension is taken from the "Out0" entry, so PeqList must contain that
            // key and no output may have more bands than it.
            arcivechel.OutPeqList = new ProPeq[dm.OutputNum, dm.PeqList["Out0"].Length];
            arcivechel.InSrc = (ProInSrc)dm.InSrcMode.Clone();
            arcivechel.ClipBypassList = new ProBypass[dm.ClipBypassList.Keys.Count];
            arcivechel.ClipList = new ProPeakDrc[dm.ClipList.Keys.Count];
            arcivechel.CompBypassList = new ProBypass[dm.CompBypassList.Keys.Count];
            arcivechel.CompList = new ProRmsDrc[dm.CompList.Keys.Count];
            arcivechel.MixerList = new ProMixer[dm.MixerList.Keys.Count];
            arcivechel.DelayMode = (ProDelayMd)dm.DelayMode.Clone();
            arcivechel.HpfList = new ProHlpf[dm.HpfList.Keys.Count];
            arcivechel.LpfList = new ProHlpf[dm.LpfList.Keys.Count];
            int i = 0;
            string chn;
            int j;
            // i counts PeqList keys as output rows; DelayList must hold every PeqList key, and
            // more keys than OutputNum overflows OutDelayList.
            foreach (var temp in  dm.PeqList.Keys)
            {
                chn = temp;
                arcivechel.OutDelayList[i] = (ProDelay)dm.DelayList[chn].Clone();
                for (j = 0; j < dm.PeqList[chn].Length; j++)
                {
                    arcivechel.OutPeqList[i, j] = (ProPeq)dm.PeqList[chn][j].Clone();
                }
                i++;
            }

            // Input names index DelayList, GainList and PeqList, so each input name must be a key
            // in all three. InPeqCount bands are copied per input, and more input names than
            // InputNum overflows the arrays.
            for (j = 0; j < dm.InputNames.Keys.Count; j++)
            {
                chn = dm.InputNames.Keys.ToArray()[j];
                arcivechel.InDelayList[j] = (ProDelay)dm.DelayList[chn].Clone();
                arcivechel.InGainList[j] = (ProGain)dm.GainList[chn].Clone();
                for (int m = 0; m < dm.InPeqCount; m++)
                {
                    arcivechel.InPeqList[j, m] = (ProPeq)dm.PeqList[chn][m].Clone();
                }
            }

            // OutGainList receives every GainList entry in key order, input names included,
            // because its length is the full GainList count.
            for (j = 0; j < dm.GainList.Keys.Count; j++)
            {
                chn = dm.GainList.Keys.ToArray()[j];
                arcivechel.OutGainList[j] =(ProGain)dm.GainList[chn].Clone();
            }

            // The remaining lists are copied one-to-one by key position: mixers, clip bypasses,
            // clips, comp bypasses, comps, high-pass and low-pass filters.
            for (j = 0; j < dm.MixerList.Keys.Count; j++)
            {
                chn = dm.MixerList.Keys.ToArray()[j];
                arcivechel.MixerList[j] = (ProMixer)dm.MixerList[chn].Clone();
            }
            for (j = 0; j < dm.ClipBypassList.Keys.Count; j++)
            {
                chn = dm.ClipBypassList.Keys.ToArray()[j];
                arcivechel.ClipBypassList[j] = (ProBypass)dm.ClipBypassList[chn].Clone();
            }
            for (j = 0; j < dm.ClipList.Keys.Count; j++)
            {
                chn = dm.ClipList.Keys.ToArray()[j];
                arcivechel.ClipList[j] = (ProPeakDrc)dm.ClipList[chn].Clone();
            }
            for (j = 0; j < dm.CompBypassList.Keys.Count; j++)
            {
                chn = dm.CompBypassList.Keys.ToArray()[j];
                arcivechel.CompBypassList[j] = (ProBypass)dm.CompBypassList[chn].Clone();
            }
            for (j = 0; j < dm.CompList.Keys.Count; j++)
            {
                chn = dm.CompList.Keys.ToArray()[j];
                arcivechel.CompList[j] = (ProRmsDrc)dm.CompList[chn].Clone();
            }
            for (j = 0; j < dm.HpfList.Keys.Count; j++)
            {
                chn = dm.HpfList.Keys.ToArray()[j];
                arcivechel.HpfList[j] = (ProHlpf)dm.HpfList[chn].Clone();
            }
            for (j = 0; j < dm.LpfList.Keys.Count; j++)
            {
                chn = dm.LpfList.Keys.ToArray()[j];
                arcivechel.LpfList[j] = (ProHlpf)dm.LpfList[chn].Clone();
            }
            return arcivechel;
        }

        /// <summary>
        /// 从DataRow中获取设备的MCU预设数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static McuPreset BuildMcuPreset(DataRow dr)
        {
            // Clones the MCU-side modules of the device in column "mess" into a McuPreset. Each
            // list array is filled in dictionary enumeration order, which TbCurrMcuPreset relies
            // on when it restores by index.
            DevMess dm = dr["mess"] as DevMess;
            McuPreset archmcu = new McuPreset();
            archmcu.AuxMd = (ProAuxMd)dm.AuxMode.Clone();
            archmcu.InputMode = (ProInputMode)dm.InputMode.Clone();
            archmcu.McuGainList = new ProMcuGain[dm.McuGainList.Keys.Count];
            archmcu.RemOutList = new ProRemOut[dm.RemOutList.Keys.Count];
            archmcu.NoiseGateList = new ProMcuNg[dm.NoiseGateList.Keys.Count];
            archmcu.BoosterList = new ProBooster[dm.BoosterList.Keys.Count];
            archmcu.Mixs = (ProMixers)dm.Mixs.Clone();
            int i = 0;
            i = 0;
            string key;
            // i is reset before each list so that every array starts at index 0.
            foreach (var temp in dm.McuGainList.Keys)
            {
                key = temp;
                archmcu.McuGainList[i] = (ProMcuGain)dm.McuGainList[key].Clone();
                i++;
            }
            i = 0;
            foreach (var temp in dm.BoosterList.Keys)
            {
                key = temp;
                archmcu.BoosterList[i] = (ProBooster)dm.BoosterList[key].Clone();
                i++;
            }
            i = 0;
            foreach (var temp in dm.RemOutList.Keys)
            {
                key = temp;
                archmcu.RemOutList[i] = (ProRemOut)dm.RemOutList[key].Clone();
                i++;
            }
            i = 0;
            foreach (var temp in dm.NoiseGateList.Keys)
            {
                key = temp;
                archmcu.NoiseGateList[i] = (ProMcuNg)dm.NoiseGateList[key].Clone();
                i++;
            }
            return archmcu;
        }

        /// <summary>
        /// 刷新参数
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="arc"></param>
        public static void TbCurrMcuPreset(DevMess dm, McuPreset arc)
        {
            // A null preset leaves the device untouched.
            if (arc == null)
                return;

            int i = 0;
            i = 0;
            string key;
            // Restores by position: the i-th key of each device dictionary receives a clone of the
            // i-th archived entry's inner value. The module objects stay in place, and only their
            // Gain, Booster, RmsDrc or RemOut values are replaced.
            foreach (var temp in dm.McuGainList.Keys)
            {
                key = temp;
                dm.McuGainList[key].Gain = (Gain)arc.McuGainList[i].Gain.Clone();
                i++;
            }
            i = 0;
            foreach (var temp in dm.BoosterList.Keys)
            {
                key = temp;
                dm.BoosterList[key].Booster = (Booster)arc.BoosterList[i].Booster.Clone();
                i++;
            }

            i = 0;
            foreach (var temp in dm.NoiseGateList.Keys)
            {
                key = temp;
                dm.NoiseGateList[key].RmsDrc = (RmsDrc)arc.NoiseGateList[i].RmsDrc.Clone();
                i++;
            }

            i = 0;
            foreach (var temp in dm.RemOutList.Keys)
            {
                key = temp;
                dm.RemOutList[key].RemOut = (RemOut)arc.RemOutList[i].RemOut.Clone();
                i++;
            }
            // The aux mode value is restored without any index check, whereas input mode and
            // mixers below are restored only when the device's module index is positive.
            dm.AuxMode.AuxMode = (AuxMd)arc.AuxMd.AuxMode.Clone();
            // InputMode must be a McuModule for this cast to work; only the Mode value is copied,
            // not the whole input-mode object.
            if ((dm.InputMode as McuModule).Index > 0)
            {
                dm.InputMode.InputMode.Mode = arc.InputMode.InputMode.Mode;
            }
            // Unlike the other modules, Mixs is replaced by a whole clone of the archived object.
            if (dm.Mixs.Mindex > 0)
            {
                dm.Mixs = (ProMixers)arc.Mixs.Clone();
            }
        }

        /// <summary>
        /// 刷新参数
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="arc"></param>
        public static void TbCurrPreset(DevMess dm, DevArchive arc)
        {
            // Writes a DevArchive back into a device by position. It expects the archive's arrays
            // to have been built from a device whose dictionaries list keys in the same order.
            // Clip, comp and bypass arrays in the archive are not applied by this method.
            if (arc == null)
                return;

            int i = 0;
            string key;
            // Row i of OutPeqList feeds the i-th PeqList key, band by band; a channel with more
            // bands than the archive row overflows it.
            for (int t = 0; t < dm.PeqList.Keys.Count; t++)
            {
                key = dm.PeqList.Keys.ToArray()[t];
                for (int k = 0; k < dm.PeqList[key].Length; k++)
                {
                    dm.PeqList[key][k].Peq = (Peq)arc.OutPeqList[i, k].Peq.Clone();
                }
                i++;
            }
            i = 0;
            foreach (var temp in dm.GainList.Keys)
            {
                key = temp;
                dm.GainList[key].Gain = (Gain)arc.OutGainList[i].Gain.Clone();
                i++;
            }
            i = 0;
            // Every DelayList key is matched by position to OutDelayList, so the archive needs at
            // least as many delay entries as the device has keys.
            foreach (var temp in dm.DelayList.Keys)
            {
                key = temp;
                dm.DelayList[key].Delay = (Delay)arc.OutDelayList[i].Delay.Clone();
                i++;
            }
            i = 0;
            foreach (var temp in dm.MixerList.Keys)
            {
                key = temp;
                dm.MixerList[key].Mixer = (Mixer)arc.MixerList[i].Mixer.Clone();
                i++;
            }
            i = 0;
            // HpfList keys also index LpfList, so both dictionaries must share the same keys.
            foreach (var temp in dm.HpfList.Keys)
            {
                key = temp;
                dm.HpfList[key].Hlpf = (Hlpf)arc.HpfList[i].Hlpf.Clone();
                dm.LpfList[key].Hlpf = (Hlpf)arc.LpfList[i].Hlpf.Clone();
                i++;
            }
            dm.DelayMode.DelayMd = (DelayMd)arc.DelayMode.DelayMd.Clone();
        }

        /// <summary>
        /// 生成MCU参数帧
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="funIndex"></param>
        /// <returns></returns>
        public static Queue<DataFrame> GetMcuParam(DataRow dr, UInt16 funIndex)
        {
            // Builds one frame per MCU module for the device in column "mess", all with the same
            // function number. Queue order is gains, boosters, noise gates and remote outputs,
            // then the optional aux mode, input mode and mixer frames.
            DevMess dm = dr["mess"] as DevMess;
            Queue<DataFrame> framelist = new Queue<DataFrame>();
            string chn;
            DataFrame frame1, frame2;
            foreach (var temp in dm.McuGainList.Keys)
            {
                chn = temp;
                frame1 = FrameBuild.BuildFrame(dr, dm.McuGainList[chn], funIndex);
                framelist.Enqueue(frame1);
            }
            foreach (var temp in dm.BoosterList.Keys)
            {
                chn = temp;
                frame1 = FrameBuild.BuildFrame(dr, dm.BoosterList[chn], funIndex);
                framelist.Enqueue(frame1);
            }

            foreach (var temp in dm.NoiseGateList.Keys)
            {
                chn = temp;
                frame1 = FrameBuild.BuildFrame(dr, dm.NoiseGateList[chn], funIndex);
                framelist.Enqueue(frame1);
            }

            foreach (var temp in dm.RemOutList.Keys)
            {
                chn = temp;
                frame1 = FrameBuild.BuildFrame(dr, dm.RemOutList[chn], funIndex);
                framelist.Enqueue(frame1);
            }

            frame2 = null;
            // Aux mode and input mode frames are added only when their module index is above 0;
            // both must be McuModule instances for the cast.
            if ((dm.AuxMode as McuModule).Index>0)
            {
                frame2 = FrameBuild.BuildFrame(dr, dm.AuxMode, funIndex);
                framelist.Enqueue(frame2);
            }
            if ((dm.InputMode as McuModule).Index > 0)
            {
                frame2 = FrameBuild.BuildFrame(dr, dm.InputMode, funIndex);
                framelist.Enqueue(frame2);
            }
            // Mixers use a dedicated frame builder, and its last flag is true only when funIndex
            // is 19.
            if (dm.Mixs.Mindex > 0)
            {
                bool isboostersend = false;
                if (funIndex == 19) isboostersend = true;
                frame2 = FrameBuild.BuildMixFrame(dr, dm.Mixs, funIndex, isboostersend);
                framelist.Enqueue(frame2);
            }
            return framelist;
        }

        /// <summary>
        /// 返回DSP的参数帧集合,并且设置DSP模块的当前参数值
        /// </summary>
        /// <param name="dr">设备对象</param>
        /// <param name="funIndex">功能号</param>
        /// <param name="getPresetNames">获取预设名称</param>
        /// <returns></returns>
        public static Queue<DataFrame> GetDevParam(DataRow dr, UInt16 funIndex, Byte presetIndex, bool getPresetNames)
        {
            // Builds the DSP frame queue for one preset. The order is preset-name frames, one
            // combined delay frame, per-channel gain frames, one EQ frame per channel, clip and
            // clip-bypass pairs, high-pass and low-pass frames, and finally the delay mode frame.
            DevMess dm = dr["mess"] as DevMess;
            Queue<DataFrame> framelist = new Queue<DataFrame>();
            // dm.PresetIndex holds presetIndex only while frames are built and is reset to 0 at
            // the end; an exception before then leaves it set.
            dm.PresetIndex = presetIndex;
            #region 构建预设设备名称帧
            //创建预设名称帧
            if (getPresetNames)
            {
                ProPresetSave prenames = new ProPresetSave();
                // Slot 0 of PresetFlag is skipped; each later slot flagged 1 adds a frame with
                // function number 9 carrying that slot number.
                for (int i = 1; i < dm.PresetFlag.Length; i++)
                {
                    if (dm.PresetFlag[i] == 1)
                    {
                        prenames.PresetNo = Convert.ToUInt32(i);
                        DataFrame frame0 = FrameBuild.BuildFrame(dr, prenames, (UInt16)9);
                        framelist.Enqueue(frame0);
                    }
                }
            }
            #endregion

            #region 构建延时帧
            // All delays go into one frame. Count and Pindex are cast to Byte, so more than 255
            // delay keys would wrap.
            ProDelays delays = new ProDelays();
            delays.Count = (Byte)dm.DelayList.Keys.Count;
            delays.Pindex = (Byte)presetIndex;
            delays.DelayList = new Delay[delays.Count];
            string chn;
            // Delays are looked up by the names "Out0" up to "Out{Count-1}", not by the
            // dictionary's own keys, so DelayList must contain exactly those names to avoid a
            // KeyNotFoundException.
            for (int i = 0; i < delays.Count; i++)
            {
                chn = "Out" + i;
                delays.DelayList[i] = dm.DelayList[chn].Delay;
            }
            // The delay frame uses function 20, or 21 with the send flag set when funIndex is 6;
            // any other funIndex keeps 20.
            UInt16 funi = 20;
            bool isdelaysend = false;
            if (funIndex == 6)
            {
                funi = 21;
                isdelaysend = true;
            }
            DataFrame frame10 = FrameBuild.BuildDelaysFrame(dr, delays, funi, isdelaysend);
            framelist.Enqueue(frame10);
            #endregion


            #region 构建增益帧
            foreach (var temp in dm.GainList.Keys)
            {
                chn = temp;
                frame10 = FrameBuild.BuildFrame(dr, dm.GainList[chn], funIndex);
                framelist.Enqueue(frame10);
            }
            #endregion

            #region 构建均衡列表

            byte chid;
            ProChnPeq prochnpeq;
            UInt16 pindex;
            // Each PeqList key must be "Out" followed by a number from 0 to 255; for example
            // "Out3" gives channel id 3, and any other form makes Byte.Parse throw.
            foreach (var temp in dm.PeqList.Keys)
            {
                chn = temp;
                chid = Byte.Parse(chn.Replace("Out", ""));
                prochnpeq = new ProChnPeq();
                prochnpeq.Pindex = (Byte)presetIndex;
                prochnpeq.ChnId = chid;
                prochnpeq.Count = (Byte)dm.PeqList[chn].Length;
                prochnpeq.EqList = new Peq[prochnpeq.Count];
                for (int i = 0; i < prochnpeq.Count; i++)
                {
                    prochnpeq.EqList[i] = dm.PeqList[chn][i].Peq;
                }
                // EQ frames use their own function number: 14, or 15 when funIndex is 6.
                pindex = 14;
                if(funIndex==6)
                    pindex = 15;
                frame10 = FrameBuild.BuildChnEqFrame(dr, prochnpeq, pindex);
                framelist.Enqueue(frame10);
            }
            #endregion
            #region 动态处理类

            // Each clip frame is followed by the bypass frame of the same key, so ClipBypassList
            // must hold every ClipList key.
            foreach (var item in dm.ClipList.Keys)
            {
                chn = item;
                frame10 = FrameBuild.BuildFrame(dr, dm.ClipList[chn], funIndex);
                framelist.Enqueue(frame10);
                frame10 = FrameBuild.BuildFrame(dr, dm.ClipBypassList[chn], funIndex);
                framelist.Enqueue(frame10);
            }
            foreach (var temp in dm.HpfList.Keys)
            {
                chn = temp;
                frame10 = FrameBuild.BuildFrame(dr, dm.HpfList[chn], funIndex);
                framelist.Enqueue(frame10);
            }
            foreach (var temp in dm.LpfList.Keys)
            {
                chn = temp;
                frame10 = FrameBuild.BuildFrame(dr, dm.LpfList[chn], funIndex);
                framelist.Enqueue(frame10);
            }

            // The delay mode frame is added last.
            frame10 = FrameBuild.BuildFrame(dr, dm.DelayMode, funIndex);
            framelist.Enqueue(frame10);
            #endregion
            dm.PresetIndex = (Byte)0;
            return framelist;
        }

        /// <summary>
        /// These five helpers differ only in the second FrmMessBox argument, the buttons and the
        /// icon. textNo is passed through as the text key, and the dialog result is returned.
        /// </summary>
        public static DialogResult ShowTips(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0001",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return frm.ShowDialog();
        }

        public static DialogResult ShowWarning(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0003",  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return frm.ShowDialog();
        }

        public static DialogResult ShowYesNoQuestion(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0002",  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return frm.ShowDialog();
        }

        public static DialogResult ShowYesNoWarning(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0003", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            return frm.ShowDialog();
        }

        public static DialogResult ShowYesNoCancelAndQuestion(string textNo)
        {
            FrmMessBox frm = new FrmMessBox(textNo, "T0002",  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return frm.ShowDialog();
        }

        /// <summary>
        /// Admins get a context menu whose items carry the form in Tag, and item_Click picks the
        /// action from each item's Name. Every caller's form is then translated through SetText,
        /// whether or not the user is an admin.
        /// </summary>
        public static void InitilSystemSet(Form f)
        {
            if (CSysMess.IsAdmin)
            {
                MyContextMenuStrip cms = new MyContextMenuStrip();
                cms.RadiusStyle = RoundStyle.None;
                cms.ItemRadiusStyle = RoundStyle.None;
                ToolStripMenuItem item1 = new ToolStripMenuItem();
                item1.Name = "Form";
                item1.Text = "窗体语言设置";
                item1.Tag = f;
                item1.Click += new EventHandler(item_Click);
                cms.Items.Add(item1);
                ToolStripMenuItem item2 = new ToolStripMenuItem();
                item2.Name = "FrmMessBox";
                item2.Text = "提示语言设置";
                item2.Tag = f;
                item2.Click += new EventHandler(item_Click);
                cms.Items.Add(item2);
                ToolStripMenuItem item3 = new ToolStripMenuItem();
                item3.Name = "Control";
                item3.Text = "控件语言设置";
                item3.Tag = f;
                item3.Click += new EventHandler(item_Click);
                cms.Items.Add(item3);
                ToolStripMenuItem item4 = new ToolStripMenuItem();
                item4.Name = "ModIndex";
                item4.Text = "模块地址维护";
                item4.Tag = f;
                item4.Click += new EventHandler(item_Click);
                cms.Items.Add(item4);
                ToolStripMenuItem item5 = new ToolStripMenuItem();
                item5.Name = "Param";
                item5.Text = "默认参数维护";
                item5.Tag = f;
                item5.Click += new EventHandler(item_Click);
                cms.Items.Add(item5);
                ToolStripMenuItem item6 = new ToolStripMenuItem();
                item6.Name = "Xml";
                item6.Text = "生成XML数据";
                item6.Tag = f;
                item6.Click += new EventHandler(item_Click);
                cms.Items.Add(item6);
                // Setting f.ContextMenuStrip replaces any menu the form already had.
                f.ContextMenuStrip = cms;
            }
            SetText(f);
        }

        /// <summary>
        /// Dispatches on the menu item's Name. "Form" opens the form language dialog for the tagged
        /// form; "ModIndex" and "Param" open their own dialogs; "FrmMessBox" and any other name,
        /// such as "Control", open FrmLanguageSetb with that name; "Xml" exports tables.
        /// </summary>
        private static void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            Form f = item.Tag as Form;
            if (item.Name == "Form")
            {
                FrmLanguageSet frm = new FrmLanguageSet(f);
                frm.ShowDialog();
            }
            else if (item.Name == "ModIndex")
            {
                FrmModIndex frm = new FrmModIndex();
                frm.ShowDialog();
            }
            else if (item.Name == "Param")
            {
                FrmParam frm = new FrmParam();
                frm.ShowDialog();
            }
            else
            {
                if (item.Name == "FrmMessBox")
                {
                    FrmLanguageSetb frm1 = new FrmLanguageSetb(item.Name);
                    frm1.Text = "提示语言设置";
                    frm1.ShowDialog();
                }
                else if (item.Name == "Xml")
                {
                    // Each listed table is read through CSysMess.DB and written to "<table>.xml"
                    // in the startup folder, replacing an existing file of that name.
                    string[] tables = { "DevList", "ModIndex", "Param", "SpkSet", "SysLang" };
                    string path = Application.StartupPath;
                    foreach (string table in tables)
                    {
                        DataTable aa = CSysMess.DB.ExecSql("select * from " + table);
                        aa.TableName = table;
                        // Namespace "ds" is set on each one-table DataSet before WriteXml, so the
                        // exported files carry that namespace.
                        DataSet ds = new DataSet() { Namespace = "ds", Tables = { aa } };
                        ds.WriteXml(path + "\\" + table + ".xml");
                    }
                    MessageBox.Show("执行完成！");
                }
                else
                {
                    FrmLanguageSetb frm1 = new FrmLanguageSetb(item.Name);
                    frm1.Text = "控件语言设置";
                    frm1.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 获取文本内容
        /// </summary>
        /// <param name="textIndex"></param>
        /// <returns></returns>
        public static string GetText(string textIndex)
        {
            // Returns "" when there is no text table or no match. Otherwise it returns ctext of
            // the first row for form "Control", texttype 2, this key and the current language. A
            // key containing a single quote ends the filter's string literal early, and Select may
            // then throw.
            string text = "";
            if (CSysMess.TextDt == null)
                return text;
            DataRow[] drs = CSysMess.TextDt.Select("frm='Control' and cname='" + textIndex + "' and texttype=2 and langid='" + CSysMess.SysLang + "'");
            if (drs.Length == 0)
                return text;
            string field = "ctext";
            text = drs[0][field].ToString();
            return text;
        }

        /// <summary>
        /// 获取文本内容
        /// </summary>
        /// <param name="textIndex"></param>
        /// <returns></returns>
        public static string GetText(string frm, string textIndex)
        {
            // Same lookup as the one-argument overload, but for any form name and without the
            // texttype filter, so the first row of any type wins.
            string text = "";
            if (CSysMess.TextDt == null)
                return text;
            DataRow[] drs = CSysMess.TextDt.Select("frm='" + frm + "' and cname='" + textIndex + "' and langid='" + CSysMess.SysLang + "'");
            if (drs.Length == 0)
                return text;
            string field = "ctext";
            text = drs[0][field].ToString();
            return text;
        }

        /// <summary>
        /// 设置出右键菜单的文字
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="cm"></param>
        public static void SetContextMenuStripText(Form frm, ContextMenuStrip cm)
        {
            // Only top-level menu items are translated; items without a matching row keep their
            // text. CSysMess.TextDt is read without a null check here.
            if (cm == null)
                return;
            ToolStripMenuItem item1;
            DataRow[] drs;
            foreach (ToolStripItem item in cm.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    item1 = item as ToolStripMenuItem;
                    drs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and cname='" + item1.Name + "' and langid='" + CSysMess.SysLang + "'");
                    if (drs.Length == 0)
                        continue;
                    item1.Text = drs[0]["ctext"].ToString();
                    item1.ToolTipText = drs[0]["tptext"].ToString();
                }
            }
        }

        /// <summary>
        /// 将窗体的文字设置成相应的语言
        /// </summary>
        /// <param name="frm"></param>
        public static void SetText(Form frm)
        {
            // Columns used: ctext for visible text, tptext for tool tips and lbltext for the label
            // part of IText controls.
            string field = "ctext";
            string field1 = "tptext";
            string field2 = "lbltext";
            if (CSysMess.TextDt == null)
                return;
            DataTable dt = CSysMess.TextDt;
            // The form's own title comes from the row whose cname equals the form's name.
            DataRow[] drs = dt.Select("frm='" + frm.Name + "' and cname='" + frm.Name + "' and langid='" + CSysMess.SysLang + "'");
            if (drs.Length > 0)
            {
                frm.Text = drs[0][field].ToString();
            }

            // Every row for this form and language is applied to the first control found anywhere
            // under the form with that name. The title row is skipped because Controls.Find
            // searches only children.
            DataRow[] drs1 = CSysMess.TextDt.Select("frm='" + frm.Name + "' and langid='" + CSysMess.SysLang + "'");
            //设置所有控件的文字
            Control[] cons;
            Control con;
            Form frm1;
            MyImageButton btn;
            IText itxt;
            Button btn1;
            Label lab;
            CheckBox cbox;
            foreach (DataRow datarow in drs1)
            {
                cons = frm.Controls.Find(datarow["cname"].ToString(), true);
                if (cons.Length == 0)
                    continue;
                con = cons[0];
                // The checks run in this order, so a control matching several types gets only the
                // first branch. For example, a MyImageButton that also implemented IText would be
                // handled as a button.
                if (con is Form)
                {
                    frm1 = con as Form;
                    frm1.Text = datarow[field].ToString();
                }
                else if (con is MyImageButton)
                {
                    btn = con as MyImageButton;
                    btn.Text = datarow[field].ToString();
                    btn.ToolTipText = datarow[field1].ToString();
                }
                else if (con is IText)
                {
                    itxt = con as IText;
                    itxt.Text = datarow[field].ToString();
                    itxt.SetLableText(datarow[field2].ToString());
                }
                else if (con is Button)
                {
                    btn1 = con as Button;
                    btn1.Text = datarow[field].ToString();
                }
                else if (con is Label)
                {
                    lab = con as Label;
                    lab.Text = datarow[field].ToString();
                }
                else if (con is CheckBox)
                {
                    cbox = con as CheckBox;
                    cbox.Text = datarow[field].ToString();
                }
                else if (con is MenuStrip)
                {
                    // Menu strips are translated two levels deep: each top item and its direct
                    // drop-down items, with separators skipped.
                    MenuStrip ms = con as MenuStrip;
                    foreach (var toolstrip in ms.Items)
                    {
                        if (toolstrip is ToolStripMenuItem)
                        {
                            ToolStripMenuItem item1 = toolstrip as ToolStripMenuItem;
                            DataRow[] drs2 = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + item1.Name + "' and langid='" + CSysMess.SysLang + "'");
                            if (drs2.Length > 0)
                            {
                                item1.Text = drs2[0]["ctext"].ToString();
                                item1.ToolTipText = drs2[0]["tptext"].ToString();
                            }

                            //遍历设置下拉列表的子菜单
                            foreach (ToolStripItem item in item1.DropDownItems)
                            {
                                if (item is ToolStripSeparator)
                                    continue;
                                DataRow[] drs3 = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + item.Name + "' and langid='" + CSysMess.SysLang + "'");
                                if (drs3.Length > 0)
                                {
                                    item.Text = drs3[0]["ctext"].ToString();
                                    item.ToolTipText = drs3[0]["tptext"].ToString();
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 将毫秒值转换成相应单位的值
        /// </summary>
        /// <param name="currentV">当前值</param>
        /// <param name="unit">当前单位</param>
        /// <returns>转换后的结果</returns>
        public static float MsToOther(float currentV, string unit)
        {
            // Converts milliseconds of delay into ms, cm, ft or in using sound at 340 m/s, rounded
            // to 2 decimals. An unknown unit returns the input rounded. For example, 10 ms gives
            // 340 cm, about 11.15 ft, or about 133.86 in.
            float o = 1;
            float mo = currentV;
            float t = 304.8F;
            float result;
            switch (unit)
            {
                case "ms":
                    o = 1;
                    break;
                // Distance in cm equals ms / 1000 × 340 m/s × 100; for example, 10 ms gives 340.
                case "cm":
                    /**
                     * 
                     * t = d/v;
                     * ms=cm/100.0f/340.0f*1000.0f;
                     * */
                    mo = currentV / 1000f * 340 * 100;
                    break;
                // 304.8 mm per foot divided by 340 m/s gives about 0.8965 ms per foot, so feet
                // equal ms divided by that value.
                case "ft":
                    o = t / 340;
                    mo = currentV / o;
                    break;
                // Inches are the cm result multiplied by 0.3937008, the number of inches in a
                // centimetre.
                case "in":
                    /**
                     * 
                     * t = d/v;
                     * ms=cm/100.0f/340.0f*1000.0f;
                     * */
                    mo = currentV / 1000f * 340 * 100 * 0.3937008F;
                    break;
            }
            result = (float)Math.Round(mo, 2);
            return result;
        }

        /// <summary>
        /// 将相应单位的值转换成毫秒值
        /// </summary>
        /// <param name="currentV">当前值</param>
        /// <param name="unit">当前单位</param>
        /// <returns>转换后的结果</returns>
        public static float OtherToMs(float currentV, string unit)
        {
            // Converts a distance in cm, ft or in, or a value in ms, back to milliseconds at 340
            // m/s, rounded to 2 decimals. It reverses MsToOther up to rounding; for example, 340
            // cm, 11.15 ft and 133.86 in all give about 10 ms.
            float o = 1;
            float mo = currentV;
            float t = 304.8F;
            float result;
            switch (unit)
            {
                case "ms":
                    o = 1;
                    break;
                // o becomes 1/3400, so ms = cm × 100 / 3400; for example, 340 cm gives 10.
                case "cm":
                    /**
                     * 
                     * t = d/v;
                     * ms=cm/100.0f/340.0f*1000.0f;
                     * */
                    o = 340000.0f / 100.0f;
                    o = 1 / o;
                    mo = currentV * 100 * o;
                    break;
                // Each foot adds about 0.8965 ms (304.8 / 340).
                case "ft":
                    o = t / 340;
                    mo = currentV * o;
                    break;
                // Inches go back to cm by dividing by 0.3937008, then cm / 100 / 340 × 1000 gives
                // ms.
                case "in":
                    /**
                     * 
                     * t = d/v;
                     * ms=cm/100.0f/340.0f*1000.0f;
                     * */
                    mo = currentV / 0.3937008F / 100 / 340 * 1000;
                    break;
            }
            result = (float)Math.Round(mo, 2);
            return result;
        }

        /// <summary>
        /// 将UInt16转换成二级制的字节数组
        /// </summary>
        /// <param name="ui"></param>
        /// <returns></returns>
        public static byte[] UInt16ToByteArr(UInt16 ui)
        {
            // Returns 16 bytes, each 0 or 1, with the most significant bit first; for example, 5
            // gives "101", which fills bs[13] with 1, bs[14] with 0 and bs[15] with 1, and leaves
            // the leading zeros.
            byte[] bs = new byte[16];
            string bi = Convert.ToString(ui, 2);
            for (int i = 0; i < bi.Length; i++)
            {
                // The offset right-aligns the binary digits, because Convert.ToString drops
                // leading zeros.
                bs[i + 16 - bi.Length] = Convert.ToByte(bi[i].ToString());
            }
            return bs;
        }

        /// <summary>
        /// 将字节数组转换成UInt16
        /// </summary>
        /// <param name="arr"></param>
        /// <returns></returns>
        public static UInt16 ByteArrToUInt16(byte[] arr)
        {
            // Reverses UInt16ToByteArr by joining each byte's decimal text and parsing the result
            // in base 2. Every element must therefore be 0 or 1, and at most 16 digits may carry
            // value, or Convert throws.
            StringBuilder sbbyte = new StringBuilder();
            foreach (var b in arr)
            {
                sbbyte.Append(b);
            }
            return Convert.ToUInt16(sbbyte.ToString(), 2);
        }

        /// <summary>
        /// 设置控件位置
        /// </summary>
        /// <param name="newx"></param>
        /// <param name="newy"></param>
        /// <param name="cons"></param>
        public static void SetControls(float newx, float newy, Control cons)
        {
            // Rescales each child from the "width:height:left:top:fontsize" string that SetTag
            // stored. Width and left use newx; height, top and font size use newy. For example,
            // tag "100:20:10:5:9" with newx 1.5 and newy 2 gives 150, 40, 15, 10 and font 18.
            foreach (Control con in cons.Controls)
            {
                //获取控件的Tag属性值，并分割后存储字符串数组
                if (con.Tag == null)
                    continue;
                // A Tag in any other format makes the parsing below throw.
                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                //根据'窗体原始宽度与高度之比'与'当前窗体宽度与高度之比'计算控件的宽度、位置信息
                float a = Convert.ToSingle(mytag[0]) * newx;
                con.Width = (int)a;
                a = Convert.ToSingle(mytag[1]) * newy;
                con.Height = (int)a;
                a = Convert.ToSingle(mytag[2]) * newx;
                con.Left = (int)a;
                a = Convert.ToSingle(mytag[3]) * newy;
                con.Top = (int)(a);
                // Font size follows the vertical factor only; the font is rebuilt because Font is
                // immutable.
                Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0)
                    SetControls(newx, newy, con);
            }
        }

        /// <summary>
        /// Menu height starts at minHeight and grows by each scaled item height, using the static
        /// NewX and NewY. Menu width ends as the last item's width plus 1.
        /// </summary>
        public static void SetMenuSize(ContextMenuStrip menu, int minHeight)
        {
            menu.AutoSize = false;
            menu.Height = minHeight;
            //获取控件的Tag属性值，并分割后存储字符串数组
            float a;
            for (int i = 0; i < menu.Items.Count; i++)
            {
                if (!(menu.Items[i] is ToolStripMenuItem))
                    continue;
                ToolStripMenuItem item = menu.Items[i] as ToolStripMenuItem;
                item.AutoSize = false;
                // Items must have been tagged by SetMenuTag first ("width:height:fontsize"); a
                // null Tag throws here.
                string[] mytag = item.Tag.ToString().Split(new char[] { ':' });
                //根据'窗体原始宽度与高度之比'与'当前窗体宽度与高度之比'计算控件的宽度、位置信息
                a = Convert.ToSingle(mytag[0]) * AppCommon.NewX;
                item.Width = (int)a;
                a = Convert.ToSingle(mytag[1]) * AppCommon.NewY;
                item.Height = (int)a;
                float currentSize = Convert.ToSingle(mytag[2]) * AppCommon.NewY;
                item.Font = new Font(item.Font.Name, currentSize, item.Font.Style, item.Font.Unit);
                menu.Height += item.Height;
                menu.Width = item.Width+1;
            }
        }

        /// <summary>
        /// 设置控件的原始信息
        /// </summary>
        /// <param name="cons"></param>
        public static void SetTag(Control cons)
        {
            // Records each descendant's width, height, left, top and font size in its Tag as
            // colon-separated text for SetControls to scale later. Any Tag a control already had
            // is overwritten.
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                    SetTag(con);
            }
        }

        /// <summary>
        /// 设置菜单栏控件的原始信息
        /// </summary>
        /// <param name="menu"></param>
        public static void SetMenuTag(ContextMenuStrip menu)
        {
            // Tags only ToolStripMenuItem entries, with "width:height:fontsize" in the layout
            // SetMenuSize expects.
            for (int i = 0; i < menu.Items.Count; i++)
            {
                if (!(menu.Items[i] is ToolStripMenuItem))
                    continue;
                ToolStripMenuItem item = menu.Items[i] as ToolStripMenuItem;
                item.Tag = item.Width + ":" + item.Height + ":" + item.Font.Size;
            }
        }

        /// <summary>
        /// 对DataTable进行排序
        /// </summary>
        /// <param name="dt">需要排序的Table</param>
        /// <param name="file">排序的列</param>
        /// <returns>根据Table的DefaultView视图排序的新table</returns>
        public static DataTable SortTableRow(DataTable dt, string file)
        {
            // The sort is set on dt.DefaultView itself, so dt's default view stays sorted after
            // the call. file takes DataView sort syntax such as "name ASC", and the returned table
            // is a new copy in that order.
            DataView dv = dt.DefaultView;
            dv.Sort = file;
            return dv.ToTable();
        }
    }
}
