using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using FirmwareUpdate;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace AppClient
{
    /// <summary>
    /// Static helpers shared by all forms for the device model in CSysMess.Dm, presets,
    /// localization, layout scaling and delay unit conversion. Its fields are static, so their
    /// state is shared across the whole application.
    /// </summary>
    class AppCommon
    {
        #region // 属性与变量
        /// <summary>
        /// 窗体宽度变量
        /// </summary>
        private static float newx = 0;
        /// <summary>
        /// 窗体高度变量
        /// </summary>
        private static float newy = 0;
        /// <summary>
        /// 声道映射链接
        /// </summary>
        private static bool lrLink = false;
        /// <summary>
        /// 窗体宽度属性
        /// </summary>
        public static float NewX { get { return newx; } set { newx = value; } }

        /// <summary>
        /// 窗体高度属性
        /// </summary>
        public static float NewY { get { return newy; } set { newy = value; } }

        /// <summary>
        /// 声道映射链接属性
        /// </summary>
        public static bool LrLink { get { return lrLink; } set { lrLink = value; } }

        /// <summary>
        /// 输出通道的属性信息
        /// </summary>
        public static DataTable OutSetDt { get { return outSetDt; } set { outSetDt = value; } }
        /// <summary>
        /// 存储设备的属性
        /// </summary>
        private static DataTable outSetDt;
        /// <summary>
        /// 声卡属性
        /// </summary>
        public static DataTable DeviceDt { get { return deviceDt; } set { deviceDt = value; } }
        private static DataTable deviceDt;
        /// <summary>
        /// 扬声器属性
        /// </summary>
        public static DataTable SpkSetDt { get { return spkSetDt; } set { spkSetDt = value; } }
        private static DataTable spkSetDt;
        /// <summary>
        /// 窗体列表
        /// </summary>
        public static Dictionary<String, Form> OpenForm = new Dictionary<string, Form>();
        public static DevPreset TempPreset { get { return tempPreset; } set { tempPreset = value; } }
        private static DevPreset tempPreset;
        public static McuPreset TempMcu { get { return tempMcu; } set { tempMcu = value; } }
        private static McuPreset tempMcu;
        #endregion
        #region //方法
        /// <summary>
        /// 读取通道处理器的设置状态
        /// </summary>
        public static DevMess InlitDevMess(UInt16 proId)
        {
            // Builds the in-memory model for a device type from its row in the device table.
            // Returns null when no row has this proid; only the first matching row is used.
            DataRow[] drs = deviceDt.Select("proid='" + proId + "'");
            if (drs.Length == 0) return null;
            int outnum = int.Parse(drs[0]["outnum"].ToString());
            DevMess dm = new DevMess();
            dm.ChGainList = new Dictionary<string, P_Gain>();
            dm.DelayList = new Dictionary<string, P_Delay>();
            dm.DelayMode = new P_DelayMode();
            dm.DevInfo = new M_Info();
            dm.DevPw = new M_Pw();
            dm.HpList = new Dictionary<string, P_Hlp>();
            dm.InSrc = new M_InSrc();
            dm.InSrc.InSrc1 = 0x01;
            dm.SrcAtten = new M_SrcAtten();
            dm.LpList = new Dictionary<string, P_Hlp>();
            dm.MainGain = new M_Gain();
            dm.MixList = new Dictionary<string, Dictionary<string, M_Mix>>();
            dm.NoiseGate = new M_NoiseGate();
            dm.OutModeList = new Dictionary<string, M_OutMode>();
            dm.PstInfo = new P_Info();
            dm.RemDelay = new M_RemDelay();
            dm.EqList = new Dictionary<string, Dictionary<int, P_Eq>>();
            dm.BoosterList = new Dictionary<byte, M_Booster>();
            dm.PstNames = new string[dm.PstInfo.Valids.Length];
            // The per-output columns (hfc, hbp, htype, lfc, lbp, ltype, site, side, spk, eqcount)
            // are comma-separated lists indexed by output number. Each needs at least outnum
            // entries, or indexing throws.
            string fc = drs[0]["hfc"].ToString();
            string[] ufc = fc.Split(',');
            string bp = drs[0]["hbp"].ToString();
            string[] bpByte = bp.Split(',');
            string type = drs[0]["htype"].ToString();
            string[] bptye = type.Split(',');
            string lfc = drs[0]["lfc"].ToString();
            string[] ulfc = lfc.Split(',');
            string lbp = drs[0]["lbp"].ToString();
            string[] lbpByte = lbp.Split(',');
            string ltype = drs[0]["ltype"].ToString();
            string[] lbptye = ltype.Split(',');
            string thd = drs[0]["ngthd"].ToString();
            dm.NoiseGate.Thd = Convert.ToInt16(thd);
            string site = drs[0]["site"].ToString();
            string[] sites = site.Split(',');
            string side = drs[0]["side"].ToString();
            string[] sides = side.Split(',');
            string spk = drs[0]["spk"].ToString();
            string[] spks = spk.Split(',');
            // eqfc is one shared list: band ct of every output gets eqfcs[ct], so it needs as many
            // entries as the largest eqcount. eqq is a single Q value applied to every band.
            string eqfc = drs[0]["eqfc"].ToString();
            string[] eqfcs = eqfc.Split(',');
            string eqq = drs[0]["eqq"].ToString();
            string eqcount = drs[0]["eqcount"].ToString();
            string[] eqcounts = eqcount.Split(',');
            for (int i = 0; i < outnum; i++)
            {
                // Keys run from "Out0" to "Out{outnum-1}". Other methods strip "Out" and parse the
                // rest as a byte, and BuildPreset and TbCurrPreset rely on this insertion order.
                string key = "Out" + i;
                P_Gain pg = new P_Gain(); ;
                dm.ChGainList.Add(key, pg);

                P_Delay pd = new P_Delay();
                dm.DelayList.Add(key, pd);

                P_Hlp phlp_h = new P_Hlp();
                phlp_h.Bypass = Convert.ToByte(bpByte[i]);
                phlp_h.Fc = Convert.ToUInt16(ufc[i]);
                phlp_h.Type = Convert.ToByte(bptye[i]);
                dm.HpList.Add(key, phlp_h);

                P_Hlp plhlp = new P_Hlp();
                plhlp.Bypass = Convert.ToByte(lbpByte[i]);
                plhlp.Fc = Convert.ToUInt16(ulfc[i]);
                plhlp.Type = Convert.ToByte(lbptye[i]);
                dm.LpList.Add(key, plhlp);

                M_OutMode moutmode = new M_OutMode();
                moutmode.Site = Convert.ToByte(sites[i]);
                moutmode.Side = Convert.ToByte(sides[i]);
                moutmode.Spk = Convert.ToByte(spks[i]);
                dm.OutModeList.Add(key, moutmode);

                Dictionary<int, P_Eq> dpeq = new Dictionary<int, P_Eq>();
                int ct0 = Convert.ToInt32(eqcounts[i]); int ct = 0;
                for (; ct < ct0; ct++)
                {
                    P_Eq pe = new P_Eq();
                    pe.Fc = Convert.ToUInt16(eqfcs[ct]);
                    pe.Q = Convert.ToInt16(eqq);
                    dpeq.Add(ct, pe);
                }
                dm.EqList.Add(key, dpeq);
            }
            // btkeys lists booster indexes; each value becomes both the key and Index, and a
            // repeated value throws on Add.
            string[] keys = drs[0]["btkeys"].ToString().Split(',');
            foreach (var item in keys)
            {
                M_Booster mb = new M_Booster();
                mb.Index = Convert.ToByte(item);
                dm.BoosterList.Add(Convert.ToByte(item), mb);
            }
            string[] inscs = drs[0]["insrc"].ToString().Split(',');
            string[] dmix = drs[0]["mix"].ToString().Split(',');
            Dictionary<byte, int> inscb = new Dictionary<byte, int>();
            foreach (var item in dmix)
            {
                string[] vals = item.Split('|');
                inscb.Add(Convert.ToByte(vals[0]), Convert.ToInt16(vals[1]));
            }

            int innum = int.Parse(drs[0]["innum"].ToString());
            // mixval uses '|' between entries and ',' inside them, the reverse of the other
            // columns. For example "Out0-In1,100" sets the gain from input 1 to output 0 to 100.
            // Pairs not listed keep the M_Mix default.
            string[] mixval = drs[0]["mixval"].ToString().Split('|');
            Dictionary<string, byte> mixchs = new Dictionary<string, byte>();
            foreach (var item in mixval)
            {
                string[] chs = item.Split(',');
                mixchs.Add(chs[0], Convert.ToByte(chs[1]));
            }
            for (int i = 0; i < outnum; i++)
            {
                string key = "Out" + i;
                Dictionary<string, M_Mix> dmm = new Dictionary<string, M_Mix>();
                // Every output gets an entry for every input from "In0" to "In{innum-1}", which
                // BuildMcuPreset and TbCurrMcuPreset index directly.
                for (int j = 0; j < innum; j++)
                {
                    string ink = "In" + j;
                    M_Mix mm = new M_Mix();
                    string keyin = key + "-" + ink;
                    if (mixchs.ContainsKey(keyin))
                    {
                        mm.Gain = mixchs[keyin];
                    }
                    dmm.Add(ink, mm);
                }
                dm.MixList.Add(key, dmm);
            }
            dm.DevName = drs[0]["devname"].ToString();
            dm.DevUnit = drs[0]["unit"].ToString();
            return dm;
        }

        /// <summary>
        /// 获取设备的所有属性
        /// </summary>
        /// <param name="p_index">处理器类型 0为deq0 1为deq1 ...</param>
        public static Queue<byte[]> GetDevAllData(byte p_index)
        {
            Queue<byte[]> qb = new Queue<byte[]>();
            byte[] sendb = null;
            AmFunBuild.PstInfoGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.PstMultiNameGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.PwGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.BoosterMultiGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            // Channel counts are cast to byte, so a count above 255 would wrap.
            AmFunBuild.ChDelayMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, (byte)CSysMess.Dm.DelayList.Keys.Count, false, ref sendb);
            qb.Enqueue(sendb);
            string d1 = CCommon.ByteToString(sendb, sendb.Length);
            AmFunBuild.ChDelayModeGet(CSysMess.Dm.DevInfo.ProId, p_index, false, ref sendb);
            qb.Enqueue(sendb);
            foreach (var item in CSysMess.Dm.EqList.Keys)
            {
                // EQ keys must have the form "OutN"; N is parsed as a byte channel number.
                byte pch = byte.Parse(item.Replace("Out", ""));
                // EQ is requested per output with a fixed band count of 31, independent of the
                // eqcount loaded for the device.
                AmFunBuild.ChEqMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, pch, 31, false, ref sendb);
                qb.Enqueue(sendb);
            }
            AmFunBuild.ChGainMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, (byte)CSysMess.Dm.ChGainList.Keys.Count, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChHpMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, (byte)CSysMess.Dm.HpList.Keys.Count, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChLpMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, (byte)CSysMess.Dm.LpList.Keys.Count, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.OutModeMultiGet(CSysMess.Dm.DevInfo.ProId, (byte)CSysMess.Dm.OutModeList.Keys.Count, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.InsrcGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.MasterVolGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.MixGet(CSysMess.Dm.DevInfo.ProId, 0, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.MixMultiGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.NoiseGateGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.PwGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.RemDelayGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.MainSrcAttenGet(CSysMess.Dm.DevInfo.ProId, false, ref sendb);
            qb.Enqueue(sendb);
            return qb;
        }
        /// <summary>
        /// 配置设备的所有属性
        /// </summary>
        /// <param name="p_index">处理器类型 0为deq0 1为deq1 ...</param>
        public static Queue<byte[]> SetDevAllData(byte p_index)
        {
            // Writes the whole in-memory model: common settings first, then the per-channel groups
            // for processor p_index.
            Queue<byte[]> qb = new Queue<byte[]>();
            byte[] sendb = null;
            AmFunBuild.PwSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.DevPw, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.BoosterMultiSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.BoosterList, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.InsrcSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.InSrc, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.MainSrcAttenSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.SrcAtten, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.MasterVolSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.MainGain, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.MixMultiSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.MixList, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.NoiseGateSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.NoiseGate, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.OutModeMultiSet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.OutModeList, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.RemDelaySet(CSysMess.Dm.DevInfo.ProId, CSysMess.Dm.RemDelay, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChDelayMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.DelayList, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChDelayModeSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.DelayMode, false, ref sendb);
            qb.Enqueue(sendb);
            foreach (var item in CSysMess.Dm.EqList.Keys)
            {
                byte pch = byte.Parse(item.Replace("Out", ""));
                AmFunBuild.ChEqMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, pch, CSysMess.Dm.EqList[item], false, ref sendb);
                qb.Enqueue(sendb);
            }
            AmFunBuild.ChGainMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.ChGainList, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChHpMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.HpList, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChLpMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.LpList, false, ref sendb);
            qb.Enqueue(sendb);
            return qb;
        }
        /// <summary>
        /// 配置设备的预设属性
        /// </summary>
        /// <param name="p_index">处理器类型 0为deq0 1为deq1 ...</param>
        public static Queue<byte[]> SetDevPresetData(byte p_index)
        {
            // Preset writes cover only the per-channel groups: delay, delay mode, EQ, gain, HP and
            // LP. Input source, mix, boosters and the other common settings are not included.
            Queue<byte[]> qb = new Queue<byte[]>();
            byte[] sendb = null;
            AmFunBuild.ChDelayMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.DelayList, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChDelayModeSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.DelayMode, false, ref sendb);
            qb.Enqueue(sendb);
            foreach (var item in CSysMess.Dm.EqList.Keys)
            {
                byte pch = byte.Parse(item.Replace("Out", ""));
                AmFunBuild.ChEqMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, pch, CSysMess.Dm.EqList[item], false, ref sendb);
                qb.Enqueue(sendb);
            }
            AmFunBuild.ChGainMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.ChGainList, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChHpMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.HpList, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChLpMultiSet(CSysMess.Dm.DevInfo.ProId, p_index, CSysMess.Dm.LpList, false, ref sendb);
            qb.Enqueue(sendb);
            return qb;
        }
        /// <summary>
        /// 获取设备的预设属性
        /// </summary>
        /// <param name="p_index">处理器类型 0为deq0 1为deq1 ...</param>
        public static Queue<byte[]> GetDevPresetData(byte p_index)
        {
            // Reads back delay, EQ, gain, HP and LP for processor p_index.
            Queue<byte[]> qb = new Queue<byte[]>();
            byte[] sendb = null;
            AmFunBuild.ChDelayMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, (byte)CSysMess.Dm.DelayList.Keys.Count, false, ref sendb);
            qb.Enqueue(sendb);
            foreach (var item in CSysMess.Dm.EqList.Keys)
            {
                byte pch = byte.Parse(item.Replace("Out", ""));
                AmFunBuild.ChEqMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, pch, 31, false, ref sendb);
                qb.Enqueue(sendb);
            }
            AmFunBuild.ChGainMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, (byte)CSysMess.Dm.ChGainList.Keys.Count, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChHpMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, (byte)CSysMess.Dm.HpList.Keys.Count, false, ref sendb);
            qb.Enqueue(sendb);
            AmFunBuild.ChLpMultiGet(CSysMess.Dm.DevInfo.ProId, p_index, (byte)CSysMess.Dm.LpList.Keys.Count, false, ref sendb);
            qb.Enqueue(sendb);
            return qb;
        }
        /// <summary>
        /// 写入MIX默认值
        /// </summary>
        public static byte[] SetMixDefault(string chn)
        {
            // Builds the mix frame for one output only. Every input gain of that output is first
            // set to 0, then the inputs picked by the output's Site and Side get their default.
            byte[] sendb = null;
            // chn must have the form "OutN"; N becomes the output index in the frame.
            byte c0 = byte.Parse(chn.Replace("Out", ""));
            Dictionary<string, byte> dv = new Dictionary<string, byte>();
            DataRow[] drs = deviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId + "'");
            // Returns null when the device table has no row for the current ProId.
            if (drs.Length == 0) return sendb;
            // The "inputs" column holds '|'-separated entries of "index:names", where names is a
            // comma-separated list of input keys. For example "0:In0,In1" gives index 0 with names
            // In0 and In1. A repeated index, or a name repeated across entries, throws on Add.
            string inputs = drs[0]["inputs"].ToString();
            string[] arrIn = inputs.Split('|');
            Dictionary<byte, string> prt = new Dictionary<byte, string>();
            foreach (var item in arrIn)
            {
                string[] ns = item.Split(':');
                prt.Add(Convert.ToByte(ns[0]), ns[1]);
            }
            // Site 0 gives gain 100 to the first name for Side 1 and to the second for Side 2. Any
            // other Side leaves every input at 0.
            if (CSysMess.Dm.OutModeList[chn].Site == 0)
            {
                if (CSysMess.Dm.OutModeList[chn].Side == 1)
                {
                    foreach (var index in prt.Keys)
                    {
                        var val = prt[index];
                        string[] chs = val.Split(',');
                        dv.Add(chs[0], 100);
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 2)
                {
                    foreach (var index in prt.Keys)
                    {
                        var val = prt[index];
                        string[] chs = val.Split(',');
                        dv.Add(chs[1], 100);
                    }
                }
            }
            else if (CSysMess.Dm.OutModeList[chn].Site == 1)
            {
                // Site 1 uses the third or fourth name when an entry has at least four. Otherwise
                // it falls back to the first or second.
                if (CSysMess.Dm.OutModeList[chn].Side == 1)
                {
                    foreach (var index in prt.Keys)
                    {
                        var val = prt[index];
                        string[] chs = val.Split(',');
                        if (chs.Length >= 4)
                        {
                            dv.Add(chs[2], 100);
                        }
                        else
                        {
                            dv.Add(chs[0], 100);
                        }
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 2)
                {
                    foreach (var index in prt.Keys)
                    {
                        var val = prt[index];
                        string[] chs = val.Split(',');
                        if (chs.Length >= 4)
                        {
                            dv.Add(chs[3], 100);
                        }
                        else
                        {
                            dv.Add(chs[1], 100);
                        }
                    }
                }
            }
            else if (CSysMess.Dm.OutModeList[chn].Site == 2)
            {
                // Site 2 feeds both of the first two names at half gain, 50 each.
                foreach (var index in prt.Keys)
                {
                    var val = prt[index];
                    string[] chs = val.Split(',');
                    dv.Add(chs[0], 50);
                    dv.Add(chs[1], 50);
                }
            }
            else if (CSysMess.Dm.OutModeList[chn].Site == 3)
            {
                // Site 3 behaves like Site 0, and Side 3 adds both names at 100.
                if (CSysMess.Dm.OutModeList[chn].Side == 1)
                {
                    foreach (var index in prt.Keys)
                    {
                        var val = prt[index];
                        string[] chs = val.Split(',');
                        dv.Add(chs[0], 100);
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 2)
                {
                    foreach (var index in prt.Keys)
                    {
                        var val = prt[index];
                        string[] chs = val.Split(',');
                        dv.Add(chs[1], 100);
                    }
                }
                else if (CSysMess.Dm.OutModeList[chn].Side == 3)
                {
                    foreach (var index in prt.Keys)
                    {
                        var val = prt[index];
                        string[] chs = val.Split(',');
                        dv.Add(chs[0], 100);
                        dv.Add(chs[1], 100);
                    }
                }
            }
            // Only inputs whose key matches a picked name get a gain; picked names missing from
            // this output's mix list are ignored. Site values other than 0 to 3 leave the whole
            // output at 0.
            foreach (var item in CSysMess.Dm.MixList[chn].Keys)
            {
                CSysMess.Dm.MixList[chn][item].Gain = 0;
                if (dv.ContainsKey(item))
                {
                    CSysMess.Dm.MixList[chn][item].Gain = dv[item];
                }
            }
            AmFunBuild.MixSet(CSysMess.Dm.DevInfo.ProId, c0, CSysMess.Dm.MixList[chn], false, ref sendb);
            return sendb;
        }
        /// <summary>
        /// 生成MCU公共区预设
        /// </summary>
        public static McuPreset BuildMcuPreset()
        {
            // A row for the current ProId must exist; drs[0] is read without a check.
            DataRow[] drs = deviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId + "'");
            int innum = int.Parse(drs[0]["innum"].ToString());
            McuPreset mp = new McuPreset();
            mp.InSrc = CSysMess.Dm.InSrc.Copy();
            mp.SrcAtten = CSysMess.Dm.SrcAtten.Copy();
            mp.MainGain = CSysMess.Dm.MainGain.Copy();
            mp.NioseGate = CSysMess.Dm.NoiseGate.Copy();
            mp.RemDelay = CSysMess.Dm.RemDelay.Copy();
            mp.OutModeList = new M_OutMode[CSysMess.Dm.OutModeList.Keys.Count];
            // The mix grid is [output, input] and is read through "Out"+n and "In"+n keys. MixList
            // must therefore have consecutive keys starting at Out0 and In0.
            mp.MixerList = new M_Mix[CSysMess.Dm.MixList.Keys.Count, innum];
            mp.BoosterList = new M_Booster[CSysMess.Dm.BoosterList.Keys.Count];
            int index = 0;
            foreach (var ok in CSysMess.Dm.OutModeList.Keys)
            {
                mp.OutModeList[index] = CSysMess.Dm.OutModeList[ok].Copy();
                index++;
            }
            for (byte okCount = 0; okCount < CSysMess.Dm.MixList.Keys.Count; okCount++)
            {
                for (byte inCount = 0; inCount < innum; inCount++)
                {
                    mp.MixerList[okCount, inCount] = CSysMess.Dm.MixList["Out" + okCount]["In" + inCount].Copy();
                }
            }
            foreach (var ib in CSysMess.Dm.BoosterList.Keys)
            {
                // The array slot is the booster key itself, so booster keys must run from 0 to
                // count-1.
                mp.BoosterList[ib] = CSysMess.Dm.BoosterList[ib].Copy();
            }

            return mp;
        }
        /// <summary>
        /// 生成默认预设
        /// </summary>
        public static DevPreset BuildPreset()
        {
            DevPreset pp = new DevPreset();
            pp.ChGainList = new P_Gain[CSysMess.Dm.ChGainList.Keys.Count];
            pp.DelayList = new P_Delay[CSysMess.Dm.DelayList.Keys.Count];
            pp.DevNmae = CSysMess.Dm.DevName;
            pp.HpList = new P_Hlp[CSysMess.Dm.HpList.Keys.Count];
            pp.LpList = new P_Hlp[CSysMess.Dm.LpList.Keys.Count];
            // The EQ grid width comes from Out0's band count, so no output may have more bands
            // than Out0, and an "Out0" key must exist.
            pp.EqList = new P_Eq[CSysMess.Dm.EqList.Keys.Count, CSysMess.Dm.EqList["Out0"].Keys.Count];
            pp.Proid = CSysMess.Dm.DevInfo.ProId;
            pp.Unit = CSysMess.Dm.DevUnit;
            pp.DelayMode = CSysMess.Dm.DelayMode.Copy();
            int i = 0;
            // Arrays are filled in key enumeration order, which TbCurrPreset relies on when
            // restoring by position.
            foreach (var item in CSysMess.Dm.ChGainList.Keys)
            {
                string key = item;
                pp.ChGainList[i] = CSysMess.Dm.ChGainList[key].Copy();
                i++;
            }
            i = 0;
            foreach (var item in CSysMess.Dm.DelayList.Keys)
            {
                string key = item;
                pp.DelayList[i] = CSysMess.Dm.DelayList[key].Copy();
                i++;
            }
            i = 0;
            foreach (var item in CSysMess.Dm.HpList.Keys)
            {
                string key = item;
                pp.HpList[i] = CSysMess.Dm.HpList[key].Copy();
                i++;
            }
            i = 0;
            foreach (var item in CSysMess.Dm.LpList.Keys)
            {
                string key = item;
                pp.LpList[i] = CSysMess.Dm.LpList[key].Copy();
                i++;
            }
            for (int j = 0; j < CSysMess.Dm.EqList.Keys.Count; j++)
            {
                for (int k = 0; k < CSysMess.Dm.EqList["Out" + j].Keys.Count; k++)
                {
                    pp.EqList[j, k] = CSysMess.Dm.EqList["Out" + j][k].Copy();
                }
            }
            return pp;
        }
        /// <summary>
        /// 恢复预设
        /// </summary>
        public static void TbCurrPreset(DevPreset arc)
        {
            // Restores values by position: the i-th key of ChGainList takes element i of each
            // preset array. The preset must therefore come from a device with the same outputs in
            // the same key order, as BuildPreset produces.
            int index = 0;
            // Keys are copied with ToArray because assigning through the indexer while enumerating
            // the live Keys collection changes the dictionary's version and makes the enumerator
            // throw. The gain key set also drives the delay, HP, LP and EQ restores below, so all
            // five dictionaries must hold the same "OutN" keys.
            var keys = CSysMess.Dm.ChGainList.Keys.ToArray<string>();
            foreach (string key in keys)
            {
                CSysMess.Dm.ChGainList[key] = arc.ChGainList[index].Copy();
                index++;
            }
            index = 0;
            foreach (string key in keys)
            {
                CSysMess.Dm.DelayList[key] = arc.DelayList[index].Copy();
                index++;
            }
            index = 0;
            foreach (string key in keys)
            {
                CSysMess.Dm.HpList[key] = arc.HpList[index].Copy();
                index++;
            }
            index = 0;
            foreach (string key in keys)
            {
                CSysMess.Dm.LpList[key] = arc.LpList[index].Copy();
                index++;
            }
            CSysMess.Dm.DelayMode = arc.DelayMode.Copy();
            index = 0;
            foreach (string key in keys)
            {
                // The band count comes from the live list, so the preset's second EQ dimension
                // must be at least that wide for every output.
                for (int j = 0; j < CSysMess.Dm.EqList[key].Keys.Count; j++)
                {
                    CSysMess.Dm.EqList[key][j] = arc.EqList[index, j].Copy();
                }
                index++;
            }
        }
        /// <summary>
        /// 恢复MCU预设
        /// </summary>
        public static void TbCurrMcuPreset(McuPreset arc)
        {
            CSysMess.Dm.InSrc = arc.InSrc.Copy();
            CSysMess.Dm.SrcAtten = arc.SrcAtten.Copy();
            CSysMess.Dm.MainGain = arc.MainGain.Copy();
            CSysMess.Dm.NoiseGate = arc.NioseGate.Copy();
            CSysMess.Dm.RemDelay = arc.RemDelay.Copy();
            int index = 0;
            // Boosters and output modes are restored by position in the current key order.
            var keys = CSysMess.Dm.BoosterList.Keys.ToArray<byte>();
            foreach (byte key in keys)
            {
                CSysMess.Dm.BoosterList[key] = arc.BoosterList[index].Copy();
                index++;
            }
            index = 0;
            var iKeys = CSysMess.Dm.OutModeList.Keys.ToArray<string>();
            foreach (string key in iKeys)
            {
                CSysMess.Dm.OutModeList[key] = arc.OutModeList[index].Copy();
                index++;
            }
            DataRow[] drs = deviceDt.Select("proid='" + CSysMess.Dm.DevInfo.ProId + "'");
            int innum = int.Parse(drs[0]["innum"].ToString());
            int outnum = int.Parse(drs[0]["outnum"].ToString());
            // The preset's mix grid must be at least outnum by innum as given by the device table.
            for (byte oIndex = 0; oIndex < outnum; oIndex++)
            {
                for (byte iIndex = 0; iIndex < innum; iIndex++)
                {
                    CSysMess.Dm.MixList["Out" + oIndex]["In" + iIndex] = arc.MixerList[oIndex, iIndex].Copy();

                }
            }
        }
        /// <summary>
        /// 查找另一声道
        /// </summary>
        public static string FindOtherChannel(string schn)
        {
            string opchn = "";
            // Returns "" when linking is off, the channel is unknown, spk is 255, side is 3, or no
            // partner row matches.
            if (!LrLink) return opchn;
            DataRow[] drs = OutSetDt.Select("chn='" + schn + "'");
            if (drs.Length == 0) return opchn;
            byte site = Convert.ToByte(drs[0]["Site"]);
            byte side = Convert.ToByte(drs[0]["Side"]);
            byte spk = Convert.ToByte(drs[0]["spk"]);
            if (spk == 255) return opchn;
            // Side 1 pairs with side 2, and every other side except 3 pairs with side 1. The
            // partner must share site and spk.
            byte f_side = 1;//另一声道
            if (side == 3) return opchn;
            else if (side == 1) f_side = 2;
            DataRow[] drs_f = OutSetDt.Select("site='" + site + "' and side='" + f_side + "' and spk='" + spk + "'");
            if (drs_f.Length == 0) return opchn;
            opchn = drs_f[0]["chn"].ToString();
            return opchn;
        }
        /// <summary>
        /// 刷新相关模式
        /// </summary>
        public static void RefreshOutMode()
        {
            if (outSetDt == null) return;
            foreach (var item in CSysMess.Dm.OutModeList.Keys)
            {
                if (!item.Contains("Out"))
                {
                    continue;
                }
                // Every "Out" key needs a row in outSetDt; drs[0] is read without a check.
                DataRow[] drs = outSetDt.Select("chn='" + item + "'");
                drs[0]["Site"] = CSysMess.Dm.OutModeList[item].Site;
                drs[0]["Side"] = CSysMess.Dm.OutModeList[item].Side;
                drs[0]["Spk"] = CSysMess.Dm.OutModeList[item].Spk;
                drs[0]["text"] = SetOutName(CSysMess.Dm.OutModeList[item].Site, CSysMess.Dm.OutModeList[item].Side, CSysMess.Dm.OutModeList[item].Spk);
            }
        }
        /// <summary>
        /// 设置进度条
        /// </summary>
        public static void SetBar(Control p)
        {
            FrmBar frmb = null;
            // The bar is looked up by control name, so an existing one is reused and only
            // restyled.
            if (p.Controls.ContainsKey("FrmBar"))
            {
                frmb = p.Controls["FrmBar"] as FrmBar;
            }
            else
            {
                frmb = new FrmBar();
            }
            // TopLevel must be false before a Form is added to another control's Controls, or
            // WinForms throws.
            frmb.ProStyle = FrmBar.Style.ProcessBar; frmb.TopLevel = false; frmb.FormBorderStyle = FormBorderStyle.None;
            if (!p.Controls.ContainsKey("FrmBar"))
            {
                // Centering and adding happen only when the bar is first created; a reused bar
                // keeps its position.
                frmb.Show();
                frmb.Top = (p.Height - frmb.Height) / 2;
                frmb.Left = (p.Width - frmb.Width) / 2;
                p.Controls.Add(frmb);
                frmb.BringToFront();
            }
        }
        /// <summary>
        /// 初始化系统配置
        /// </summary>
        public static void InitiSystemSet()
        {
            try
            {
                string path = Application.StartupPath + "\\Config.ini";
                if (File.Exists(path))
                {
                    // Config.ini holds a serialized SystemSet object, not ini text.
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        byte[] b = new byte[fs.Length];
                        fs.Read(b, 0, (int)fs.Length);
                        fs.Close();
                        object o = ObjHelper.DeserializeObject(b);
                        // If the file holds another type, the cast yields null and the next line
                        // throws; the catch below only logs it.
                        CSysMess.SystemSet = o as SystemSet;
                        // AppLanguage 0 selects CHS, and any other value selects CHT.
                        if (CSysMess.SystemSet.AppLanguage == (byte)0) WinCtls.LanguageHelper.AppLanguage = LanguageHelper.Language.CHS;
                        else WinCtls.LanguageHelper.AppLanguage = LanguageHelper.Language.CHT;
                        CSysMess.Port = CSysMess.SystemSet.Port;
                        CSysMess.BaudRate = CSysMess.SystemSet.BaudRate;
                        CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    }
                }
                else
                {
                    // Without a config file, defaults are built here and persisted at once through
                    // CCommon.SaveSystemSet.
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
                WriteLog.WriteError("InitiSystemSet", ex);
            }
        }
        /// <summary>
        /// Lets the user pick an .xls file and returns its Sheet1 as a table. Returns null on
        /// cancel or error, and errors are shown in a message box.
        /// </summary>
        public static DataTable LoadDataFromExcel()
        {
            try
            {
                OpenFileDialog ofg = new OpenFileDialog();
                ofg.Filter = "Excel(*.xls)|*.xls";
                ofg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                ofg.Multiselect = false;
                if (ofg.ShowDialog() == DialogResult.Cancel) return null;
                string fileName = ofg.FileName;

                //获取文件扩展名(若没选择文件,则返回null)
                String ExtensionName = Path.GetExtension(fileName);
                if (string.IsNullOrEmpty(ExtensionName)) return null;

                // Jet 4.0 reads only the .xls format and is available only in 32-bit processes.
                // HDR=False treats the first row as data, so columns come back named F1, F2 and so
                // on.
                string constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HDR=False;IMEX=1'";//IMEX=1 强制Excel使用文本格式
                using (OleDbConnection ExcelConn = new OleDbConnection(constr))
                {
                    ExcelConn.Open();
                    string SqlStr = "SELECT * FROM  [Sheet1$]";
                    OleDbDataAdapter Mycommand = new OleDbDataAdapter(SqlStr, ExcelConn);
                    DataSet ds = new DataSet();
                    Mycommand.Fill(ds, "Sheet1");
                    ExcelConn.Close();//必须要关闭连接
                    if (ds == null || ds.Tables.Count <= 0) return null;
                    else return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定Excel失败!失败原因：" + ex.Message, "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }
        #region MessageBox
        /// <summary>
        /// textNo is a text key and the second argument is the title key: T0001 for tips, T0002 for
        /// questions, T0003 for warnings.
        /// </summary>
        public static DialogResult ShowTips(string textNo)
        {
            FrmMessBox mess = new FrmMessBox(textNo, "T0001", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return mess.ShowDialog();
        }
        public static DialogResult ShowWarning(string textNo)
        {
            FrmMessBox mess = new FrmMessBox(textNo, "T0003", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return mess.ShowDialog();
        }
        public static DialogResult ShowYesNoQuestion(string textNo)
        {
            FrmMessBox mess = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return mess.ShowDialog();
        }
        public static DialogResult ShowYesNoWarning(string textNo)
        {
            FrmMessBox mess = new FrmMessBox(textNo, "T0003", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            return mess.ShowDialog();
        }
        public static DialogResult ShowYesNoCancelAndQuestion(string textNo)
        {
            FrmMessBox mess = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return mess.ShowDialog();
        }
        #endregion
        /// <summary>
        /// Admins get a right-click menu for editing form, message and control texts. Every user
        /// gets the form localized through SetText.
        /// </summary>
        public static void InitilSystemSet(Form f)
        {
            if (CSysMess.IsAdmin)
            {
                if (!CSysMess.IsAdmin) return;
                MyContextMenuStrip menu = new MyContextMenuStrip();
                menu.RadiusStyle = RoundStyle.None;
                menu.ItemRadiusStyle = RoundStyle.None;
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "Form";
                item.Text = "窗体语言设置";
                // The form travels in Tag so item_Click knows which form to edit.
                item.Tag = f;
                item.Click += new EventHandler(item_Click);
                menu.Items.Add(item);
                item = new ToolStripMenuItem();
                item.Name = "FrmMessBox";
                item.Text = "提示语言设置";
                item.Tag = f;
                item.Click += new EventHandler(item_Click);
                menu.Items.Add(item);
                item = new ToolStripMenuItem();
                item.Name = "Control";
                item.Text = "控件语言设置";
                item.Tag = f;
                item.Click += new EventHandler(item_Click);
                menu.Items.Add(item);
                f.ContextMenuStrip = menu;
            }
            SetText(f);
        }

        private static void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem MenuItem1 = sender as ToolStripMenuItem;
            Form f = MenuItem1.Tag as Form;
            // The item Name chooses the editor; any name other than "Form" or "FrmMessBox" opens
            // the control text editor.
            if (MenuItem1.Name == "Form")
            {
                FrmLanguageSet frmin = new FrmLanguageSet(f);
                frmin.ShowDialog();
            }
            else if (MenuItem1.Name == "FrmMessBox")
            {
                FrmLanguageSetb frm = new FrmLanguageSetb(MenuItem1.Name);
                frm.Text = "提示语言设置";
                frm.ShowDialog();
            }
            else
            {
                FrmLanguageSetb frm = new FrmLanguageSetb(MenuItem1.Name);
                frm.Text = "控件语言设置";
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Returns "" when the text table is not loaded or no row matches. This overload reads only
        /// shared control texts, those with frm 'Control' and texttype 2.
        /// </summary>
        public static string GetText(string textIndex)
        {
            string txt = "";
            if (CSysMess.TextDt == null) return txt;
            DataRow[] drs = CSysMess.TextDt.Select("frm='Control' and cname='" + textIndex + "' and texttype=2");
            if (drs.Length == 0)
            {
                return txt;
            }
            else
            {
                string field = "ctext";
                txt = drs[0][field].ToString();
            }
            return txt;
        }
        /// <summary>
        /// Looks up by form and key without a texttype filter, and returns "" when nothing matches.
        /// </summary>
        public static string GetText(string frm, string textIndex)
        {
            string txt = "";
            if (CSysMess.TextDt == null) return txt;
            DataRow[] drs = CSysMess.TextDt.Select("frm='" + frm + "' and cname='" + textIndex + "'");
            if (drs.Length == 0)
            {
                return txt;
            }
            else
            {
                string field = "ctext";
                txt = drs[0][field].ToString();
            }
            return txt;
        }
        /// <summary>
        /// 设置快捷菜单
        /// </summary>
        public static void SetContextMenuStripText(Form frm, ContextMenuStrip cm)
        {
            // Only ToolStripMenuItem entries are localized, and items without a row keep their
            // text. CSysMess.TextDt must be loaded.
            if (cm == null) return;
            foreach (var item in cm.Items)
            {
                if (!(item is ToolStripMenuItem)) continue;
                ToolStripMenuItem mitem = item as ToolStripMenuItem;
                DataRow[] rs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and cname='" + mitem.Name + "'");
                if (rs.Length == 0)
                {
                    continue;
                }
                mitem.Text = rs[0]["ctext"].ToString();
                mitem.ToolTipText = rs[0]["tptext"].ToString();
            }
        }
        /// <summary>
        /// Item names are split on '_'. A top item "x_site_side" supplies the site and side for its
        /// label, and names with fewer than three parts get the C0053 text. Each sub-item needs
        /// four parts "x_site_a_b": when a is 8, a is the speaker and b the side; otherwise a is
        /// the side and b the speaker. Every item must be a ToolStripMenuItem, since both foreach
        /// loops cast each one.
        /// </summary>
        public static void SetMenuText(MyContextMenuStrip menu)
        {
            byte sitefirst = 10;
            byte sidefist = 10;
            byte side = 10;
            foreach (ToolStripMenuItem item in menu.Items)
            {
                string[] cstrs = item.Name.Split('_');
                if (cstrs.Length < 3)
                {
                    item.Text = AppCommon.GetText("C0053");
                    continue;
                }
                sitefirst = Convert.ToByte(cstrs[1]);
                sidefist = Convert.ToByte(cstrs[2]);
                side = 10;
                item.Text = SetMenuName(sitefirst, sidefist);
                foreach (ToolStripMenuItem i in item.DropDownItems)
                {
                    cstrs = i.Name.Split('_');
                    sidefist = Convert.ToByte(cstrs[2]);
                    if (sidefist == 8)
                    {
                        side = sidefist;
                        sidefist = Convert.ToByte(cstrs[3]);
                    }
                    else
                    {
                        sidefist = Convert.ToByte(cstrs[2]);
                        side = Convert.ToByte(cstrs[3]);
                    }

                    i.Text = SetName(sitefirst, sidefist, side);
                }
            }
        }
        /// <summary>
        /// Site 0 to 3 and side 1 or 2 each add a text, while other values add nothing. The space
        /// is added only after a site text.
        /// </summary>
        private static string SetMenuName(byte site, byte side)
        {
            string txt = "";
            switch (site)
            {
                case 0:
                    txt += AppCommon.GetText("C0064");
                    break;
                case 1:
                    txt += AppCommon.GetText("C0065");
                    break;
                case 2:
                    txt += AppCommon.GetText("C0066");
                    break;
                case 3:
                    txt += AppCommon.GetText("C0063");
                    break;
                default:
                    break;
            }
            if (txt != "") txt += " ";
            switch (side)
            {
                case 1:
                    txt += AppCommon.GetText("C0067");
                    break;
                case 2:
                    txt += AppCommon.GetText("C0068");
                    break;
                default:
                    break;
            }
            return txt;
        }
        private static string SetName(byte site, byte side, byte spk)
        {
            string txt = "";
            // The side text is added only for speaker 8. Speaker values without a case (0, 5 and
            // above 8) add no speaker text.
            if (spk == 8)
            {
                switch (side)
                {
                    case 1:
                        txt += AppCommon.GetText("C0044");
                        break;
                    case 2:
                        txt += AppCommon.GetText("C0045");
                        break;
                    default:
                        break;

                }
            }
            if (txt != "") txt += " ";
            switch (spk)
            {
                case 1:
                    txt += AppCommon.GetText("C0048");
                    break;
                case 2:
                    txt += AppCommon.GetText("C0047");
                    break;
                case 3:
                    txt += AppCommon.GetText("C0050");
                    break;
                case 4:
                    txt += AppCommon.GetText("C0046");
                    break;
                case 6:
                    txt += AppCommon.GetText("C0049");
                    break;
                case 7:
                    txt += AppCommon.GetText("C0051");
                    break;
                case 8:
                    txt += AppCommon.GetText("C0063");
                    break;
                default:
                    break;
            }
            return txt;
        }
        public static string SetOutName(byte site, byte side, byte spk)
        {
            string txt = "";
            // 255 gets its own text with no site or side prefix.
            if (spk == 255)
            {
                txt = AppCommon.GetText("C0093");
                return txt;
            }
            // Site and side texts are joined without a space. A space follows whenever either
            // produced text, even if the speaker value then adds nothing.
            switch (site)
            {
                case 0:
                    txt += AppCommon.GetText("C0041");
                    break;
                case 2:
                    txt += AppCommon.GetText("C0043");
                    break;
                case 1:
                    txt += AppCommon.GetText("C0042");
                    break;
                default:
                    break;
            }
            switch (side)
            {
                case 1:
                    txt += AppCommon.GetText("C0044");
                    break;
                case 2:
                    txt += AppCommon.GetText("C0045");
                    break;
                default:
                    break;
            }
            if (txt != "") txt += " ";
            switch (spk)
            {
                // Speaker 0 replaces everything built so far with a single text.
                case 0:
                    txt = AppCommon.GetText("C0053");
                    break;
                case 1:
                    txt += AppCommon.GetText("C0048");
                    break;
                case 2:
                    txt += AppCommon.GetText("C0047");
                    break;
                case 3:
                    txt += AppCommon.GetText("C0050");
                    break;
                case 4:
                    txt += AppCommon.GetText("C0046");
                    break;
                case 6:
                    txt += AppCommon.GetText("C0049");
                    break;
                case 7:
                    txt += AppCommon.GetText("C0051");
                    break;
                case 8:
                    txt += AppCommon.GetText("C0052");
                    break;
                default:
                    break;
            }
            return txt;
        }
        public static void SetText(Form frm)
        {
            string field = "ctext";
            string fieldpt = "tptext";
            string fieldlbl = "lbltext";
            if (CSysMess.TextDt == null) return;
            DataTable dtx = CSysMess.TextDt;
            // The row whose cname equals the form's own name sets the caption.
            DataRow[] drs = dtx.Select("frm='" + frm.Name + "' and cname='" + frm.Name + "'");
            if (drs.Length > 0)
            {
                frm.Text = drs[0][field].ToString();
            }
            DataRow[] rows = CSysMess.TextDt.Select("frm='" + frm.Name + "'");
            foreach (var row in rows)
            {
                // Find searches all descendants, and only the first control with the row's name is
                // localized. Types not handled below are ignored.
                Control[] cs = frm.Controls.Find(row["cname"].ToString(), true);
                if (cs.Length == 0)
                {
                    continue;
                }
                Control c = cs[0];
                // A control is localized by the first branch whose type it matches, so the custom
                // types are tested before Button, Label and CheckBox.
                if (c is Form)
                {
                    Form fc = c as Form;
                    fc.Text = row[field].ToString();
                }
                else if (c is MyImageButton)
                {
                    MyImageButton btn = c as MyImageButton;
                    btn.Text = row[field].ToString();
                    btn.ToolTipText = row[fieldpt].ToString();

                }
                else if (c is IText)
                {
                    IText it = c as IText;
                    it.Text = row[field].ToString();
                    it.SetLableText(row[fieldlbl].ToString());
                }
                else if (c is Button)
                {
                    Button bc = c as Button;
                    bc.Text = row[field].ToString();
                }
                else if (c is Label)
                {
                    Label lc = c as Label;
                    lc.Text = row[field].ToString();
                }
                else if (c is CheckBox)
                {
                    CheckBox cbc = c as CheckBox;
                    cbc.Text = row[field].ToString();
                }
                else if (c is MenuStrip)
                {
                    MenuStrip ms = c as MenuStrip;
                    // Menu items are looked up by their own names, one drop-down level deep, and
                    // this runs only when the strip itself has a row. Separators are skipped.
                    foreach (ToolStripItem item in ms.Items)
                    {
                        if (item is ToolStripMenuItem)
                        {
                            ToolStripMenuItem titem = item as ToolStripMenuItem;
                            DataRow[] drsm = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + titem.Name + "'");
                            if (drsm.Length > 0)
                            {
                                titem.Text = drsm[0]["ctext"].ToString();
                                titem.ToolTipText = drsm[0]["tptext"].ToString();
                            }
                            foreach (ToolStripItem subitem in titem.DropDownItems)
                            {
                                if (subitem is ToolStripSeparator)
                                {
                                    continue;
                                }
                                DataRow[] drsmsub = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + subitem.Name + "'");
                                if (drsmsub.Length > 0)
                                {
                                    subitem.Text = drsmsub[0]["ctext"].ToString();
                                    subitem.ToolTipText = drsmsub[0]["tptext"].ToString();
                                }
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// ms换成其他
        /// </summary>
        public static float MsToOther(float currentV, string unit)
        {
            //m/s为340f
            float hz = 1f;
            // All conversions assume sound travels at 340 m/s, i.e. 0.34 m per ms. Worked: 10 ms
            // gives 340 cm, 133.86 in, and 11.15 ft (hz = 304.8 / 340 = 0.8965). An unknown unit
            // returns the value unchanged, rounded to two decimals.
            float retVal = currentV;
            float t = 304.8f;
            switch (unit)
            {
                case "ms":
                    hz = 1f;
                    break;
                case "cm":
                    retVal = (float)(currentV / 1000f * 340f) * 100;
                    break;
                case "ft":
                    hz = t / 340f;
                    retVal = currentV / hz;
                    break;
                case "in":
                    retVal = (float)(currentV / 1000f * 340f) * 100 * 0.3937008f;
                    break;
                default:
                    break;
            }
            return (float)Math.Round(retVal, 2);
        }
        /// <summary>
        /// 其他换成ms
        /// </summary>
        public static float OtherToMs(float currentV, string unit)
        {
            float hz = 1f;
            // Inverse of MsToOther at 340 m/s. Worked: 340 cm gives 3400 * 0.0029411765 = 10 ms,
            // and 11.15 ft gives 11.15 * 0.8965 = 10.00 ms. Both directions round to two decimals,
            // so a round trip can move by a hundredth.
            float retVal = currentV;
            float t = 304.8f;
            switch (unit)
            {
                case "ms":
                    hz = 1f;
                    break;
                case "cm":
                    hz = 0.0029411765f;
                    retVal = currentV * 10 * hz;
                    break;
                case "ft":
                    hz = t / 340f;
                    retVal = currentV * hz;
                    break;
                case "in":
                    retVal = currentV / 0.3937008f / 100f / 340f * 1000f;
                    break;
                default:
                    break;
            }
            return (float)Math.Round(retVal, 2);
        }
        /// <summary>
        /// Returns 16 entries, each 0 or 1, most significant bit first. For example 5 gives zeros
        /// in slots 0 to 12 and 1, 0, 1 in slots 13 to 15.
        /// </summary>
        public static byte[] UInt16ToByteArr(UInt16 ui)
        {
            byte[] param = new byte[16];
            string binaryStr = Convert.ToString(ui, 2);
            for (int i = 0; i < binaryStr.Length; i++)
            {
                // Convert.ToString(ui, 2) drops leading zeros, so the digits are right-aligned
                // into the 16 slots.
                param[i + 16 - binaryStr.Length] = Convert.ToByte(binaryStr[i].ToString());
            }
            return param;
        }
        /// <summary>
        /// Reverses UInt16ToByteArr: each entry is appended as its decimal text and the result is
        /// parsed as base 2. Entries must be 0 or 1 and the whole must fit in 16 bits, or
        /// Convert.ToUInt16 throws.
        /// </summary>
        public static UInt16 ByteArrToUInt16(byte[] arr)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in arr)
            {
                sb.Append(b);
            }

            return Convert.ToUInt16(sb.ToString(), 2);
        }
        /// <summary>
        /// 设置窗口自适应
        /// </summary>
        public static void SetControls(float newx, float newy, Control cons)
        {
            // Tags hold "width:height:left:top:fontsize" as recorded by SetTag. With tag
            // "100:20:10:5:9", newx 1.5 and newy 2, the control becomes 150 wide and 40 high at
            // left 15, top 10, with font size 18. The font follows newy only.
            foreach (Control con in cons.Controls)
            {
                float f = 0;

                // A control without a Tag is skipped together with all its children, since
                // recursion only happens for tagged controls.
                if (con.Tag == null)
                {
                    continue;
                }
                else
                {
                    string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                    f = Convert.ToSingle(mytag[0]) * newx; con.Width = (int)f;
                    f = Convert.ToSingle(mytag[1]) * newy; con.Height = (int)f;
                    f = Convert.ToSingle(mytag[2]) * newx; con.Left = (int)f;
                    f = Convert.ToSingle(mytag[3]) * newy; con.Top = (int)f;
                    f = Convert.ToSingle(mytag[4]) * newy;
                    con.Font = new Font(con.Font.Name, f, con.Font.Style, con.Font.Unit);
                    if (con.Controls.Count > 0)
                        SetControls(newx, newy, con);
                }
            }
        }
        /// <summary>
        /// 设置快捷菜单尺寸
        /// </summary>
        public static void SetMenuSize(ContextMenuStrip menu, int minHeight)
        {
            // Every ToolStripMenuItem must carry a "width:height:fontsize" Tag from SetMenuTag, or
            // Tag.ToString() throws. Height ends as minHeight plus the sum of scaled item heights,
            // and width follows the last item plus one pixel.
            menu.AutoSize = false;
            menu.Height = minHeight;
            for (int i = 0; i < menu.Items.Count; i++)
            {
                if (!(menu.Items[i] is ToolStripMenuItem)) continue;
                ToolStripMenuItem item = menu.Items[i] as ToolStripMenuItem;
                item.AutoSize = false;
                string[] mytag = item.Tag.ToString().Split(new char[] { ':' });
                float f = Convert.ToSingle(mytag[0]) * NewX; item.Width = (int)f;
                f = Convert.ToSingle(mytag[1]) * NewY; item.Height = (int)f;
                f = Convert.ToSingle(mytag[2]) * NewY;
                item.Font = new Font(item.Font.Name, f, item.Font.Style, item.Font.Unit);
                menu.Height += item.Height;
                menu.Width = item.Width + 1;
            }
        }
        /// <summary>
        /// 快捷菜单tag
        /// </summary>
        public static void SetMenuTag(ContextMenuStrip menu)
        {
            for (int i = 0; i < menu.Items.Count; i++)
            {
                if (!(menu.Items[i] is ToolStripMenuItem)) continue;
                ToolStripMenuItem item = menu.Items[i] as ToolStripMenuItem;
                item.Tag = item.Width + ":" + item.Height + ":" + item.Font.Size;
            }
        }
        /// <summary>
        /// 设置tag
        /// </summary>
        public static void SetTag(Control cons)
        {
            // Records the current geometry as the baseline for SetControls. It must run before any
            // scaling, or later scaling compounds on already scaled sizes.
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
