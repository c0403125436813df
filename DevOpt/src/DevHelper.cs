/*
 * Builds the in-memory model of an audio-processing device from two DataTables. The first, mdDt,
 * has one row per processing block, with 'module', 'channel', 'mdindex' and 'xh' columns. The
 * second, defVarDt, holds 'defvalue' strings keyed by 'module', 'chntype' and 'parmname'.
 * InlitTable first creates the schemas of CSysMess.ProjectDt and CSysMess.GroupDt; InlitDevMess
 * then finds each distinct module name in mdDt and passes both tables to the matching private
 * initializer, which selects its own rows again and fills one DevMess member. InitlRoute needs a
 * row whose 'mess' column already holds such a DevMess with its mixer crosspoints filled, and
 * derives the row's input, output and route lists from their mute flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;


namespace DevOpt
{
    /// <summary>
    /// Holds no state of its own; every method is static, and the only shared state written here is
    /// CSysMess.ProjectDt and CSysMess.GroupDt, both set by InlitTable.
    /// </summary>
    public class DevHelper
    {
        /// <summary>
        /// 初始化工程表
        /// </summary>
        public static void InlitTable()
        {
            // Schema of a project row. InlitDevMess writes 'inputnum' and 'outputnum', and
            // InitlRoute reads 'mess' and writes 'inputlist', 'outputlist' and 'routelist', so
            // rows handed to those methods need these columns with these types.
            DataTable dt = new DataTable();
            dt.Columns.Add("guid", typeof(string));
            dt.Columns.Add("proid", typeof(uint));     //项目ID              
            dt.Columns.Add("cpuid", typeof(string));   //CPU ID
            dt.Columns.Add("addr", typeof(ushort));    //子地址                       
            dt.Columns.Add("xh", typeof(int));
            dt.Columns.Add("devname", typeof(string)); //设备名
            dt.Columns.Add("unit", typeof(string)); //描述
            dt.Columns.Add("dt", typeof(DataTable)); //设备规则表
            dt.Columns.Add("defdt", typeof(DataTable)); //设备默认参数表   
            dt.Columns.Add("mess", typeof(DevMess));  //设备信息
            dt.Columns.Add("inputnum", typeof(int));    //输入路数
            dt.Columns.Add("outputnum", typeof(int));   // 输出路数
            dt.Columns.Add("ingains", typeof(string));    //输入增益
            dt.Columns.Add("outgains", typeof(string));   //输出增益
            dt.Columns.Add("inputlist", typeof(List<string>));
            dt.Columns.Add("outputlist", typeof(List<string>));
            dt.Columns.Add("routelist", typeof(List<string>));
            dt.Columns.Add("eqshownum", typeof(List<int>));
            dt.Columns.Add("read", typeof(string)); 

            // Assigning replaces any earlier table, so rows of a previous project are no longer
            // reachable through CSysMess.ProjectDt; this has to run before rows are added to the
            // project table.
            CSysMess.ProjectDt = dt;
            // Group rows use a smaller shape: a 'keys' string in place of the per-channel lists,
            // plus the same 'mess', 'unit' and channel-count columns as a project row.
            DataTable dtGroup = new DataTable();
            dtGroup.Columns.Add("guid", typeof(string));
            dtGroup.Columns.Add("keys", typeof(string));
            dtGroup.Columns.Add("mess", typeof(DevMess));
            dtGroup.Columns.Add("unit", typeof(string));
            dtGroup.Columns.Add("inputnum", typeof(int));    //输入路数
            dtGroup.Columns.Add("outputnum", typeof(int));   // 输出路数
            CSysMess.GroupDt = dtGroup;
        }
        /// <summary>
        /// 初始化设备信息
        /// </summary>
        /// <returns>DevMess</returns>
        public static DevMess InlitDevMess(DataTable mdDt, DataTable defVarDt, DataRow curRow)
        {
            // Builds a fresh DevMess on every call. mdDt supplies module rows, defVarDt supplies
            // defaults, and curRow is only written when a GAIN module is present; with no GAIN
            // rows its 'inputnum' and 'outputnum' cells keep whatever they held.
            DevMess devMess = new DevMess();
            List<string> list = new List<string>();
            // Collects distinct module names in first-appearance order, so each initializer runs
            // once per call even though mdDt has one row per channel or band. Example: modules
            // GAIN, GAIN, PEQ, GAIN give [GAIN, PEQ]. Order has no effect on the result because
            // each case writes a different DevMess member.
            foreach (DataRow dr in mdDt.Rows)
            {
                if (!list.Contains(dr["module"].ToString()))
                {
                    list.Add(dr["module"].ToString());
                }
            }
            foreach (string str in list)
            {
                switch (str)
                {
                    // Counters start at zero, so the values returned through ref are the number of
                    // input and output GAIN rows. The same counts go into both the DevMess and
                    // curRow, and devMess.InputNames and OutputNames are filled as a side effect,
                    // so they must accept new keys.
                    case "GAIN":
                        {
                            int tInputNum = 0;
                            int tOutputNum = 0;
                            devMess.GainList = InlitGain(mdDt, defVarDt, ref tInputNum, ref tOutputNum, devMess.InputNames, devMess.OutputNames);
                            devMess.InputNum = tInputNum;
                            devMess.OutputNum = tOutputNum;
                            curRow["inputnum"] = tInputNum;
                            curRow["outputnum"] = tOutputNum;
                        }
                        break;
                    case "MCUGAIN":
                        {
                            devMess.McuGainList = InlitMcuGain(mdDt, defVarDt);
                        }
                        break;
                    // InlitPeq sets tOutPeqCount to the band count of the last PEQ channel it
                    // processes.
                    case "PEQ":
                        {
                            int tInPeqCount = 0;
                            int tOutPeqCount = 0;
                            devMess.PeqList = InlitPeq(mdDt, defVarDt, ref tInPeqCount, ref tOutPeqCount);
                            devMess.InPeqCount = tInPeqCount;
                            devMess.OutPeqCount = tOutPeqCount;
                        }
                        break;
                    case "HPF":
                        {
                            devMess.HpfList = InlitHPF(mdDt, defVarDt);
                        }
                        break;
                    case "LPF":
                        {
                            devMess.LpfList = InlitLPF(mdDt, defVarDt);
                        }
                        break;
                    case "RMS_DRC":
                        {
                            devMess.CompList = InlitComp(mdDt, defVarDt);
                        }
                        break;
                    case "PEAK_DRC":
                        {
                            devMess.ClipList = InlitClip(mdDt, defVarDt);
                        }
                        break;
                    case "PEAK_DRC_BPS":
                        {
                            devMess.ClipBypassList = InlitClipBp(mdDt, defVarDt);
                        }
                        break;
                    case "RMS_DRC_BPS":
                        {
                            devMess.CompBypassList = InlitCompBp(mdDt, defVarDt);
                        }
                        break;
                    case "NG":
                        {
                            devMess.NoiseGateList = InlitNg(mdDt, defVarDt);
                        }
                        break;
                    case "NG_BPS":
                        {
                            devMess.NgBypassList = InlitNgBp(mdDt, defVarDt);
                        }
                        break;
                    case "MIXER":
                        {
                            devMess.MixerList = InlitMixer(mdDt, defVarDt);
                        }
                        break;
                    case "DELAY":
                        {
                            devMess.DelayList = InlitDelay(mdDt, defVarDt);
                        }
                        break;
                    case "IN_MODE":
                        {
                            devMess.InputMode = InlitInMode(mdDt, defVarDt);
                        }
                        break;
                    case "VU":
                        {
                            devMess.DspVuList = InlitVu(mdDt, defVarDt);
                        }
                        break;
                    case "SINE_WAVE":
                        {
                            devMess.DevSineWave = InlitSineWave(mdDt, defVarDt);
                        }
                        break;
                    case "PINK_NOISE":
                        {
                            devMess.DevPinkNoise = InlitPinkNoise(mdDt, defVarDt);
                        }
                        break;
                    case "WHITE_NOISE":
                        {
                            devMess.DevWhiteNoise = InlitWhiteNoise(mdDt, defVarDt);
                        }
                        break;
                    case "MODE":
                        {
                            devMess.RouteMode = InlitRouteMode(mdDt, defVarDt);
                        }
                        break;
                    case "SOURCE_SELECT":
                        {
                            devMess.InSrcMode = InlitInSrc(mdDt, defVarDt);
                        }
                        break;
                    case "HIMODE":
                        {
                            devMess.HiLevelMode = InlitHiLevel(mdDt, defVarDt);
                        }
                        break;
                    case "AUXMODE":
                        {
                            devMess.AuxMode = InlitAuxMode(mdDt, defVarDt);
                        }
                        break;
                    case "OUTMODE":
                        {
                            devMess.OutModeList = InlitOutMode(mdDt, defVarDt);
                        }
                        break;
                    case "BOOSTER":
                        {
                            devMess.BoosterList = InlitBoosterList(mdDt, defVarDt);
                        }
                        break;
                    case "MIX":
                        {
                            devMess.InSrcMix = InlitSrcMix(mdDt, defVarDt);
                        }
                        break;
                    case "SPDIFMODE":
                        {
                            devMess.SPDIFMd = InlitSpdifMd(mdDt, defVarDt);
                        }
                        break;
                    case "DELAYMODE":
                        {
                            devMess.DelayMode = InlitDelayMode(mdDt, defVarDt);
                        }
                        break;
                    case "REMOUT":
                        {
                            devMess.RemOutList = InlitRemOut(mdDt, defVarDt);
                        }
                        break;
                    case "MIXERS":
                        {
                            devMess.Mixs = InlitMixs(mdDt, defVarDt);
                        }
                        break;
                    // Module names without a case are ignored, leaving the matching DevMess member
                    // at its initial value.
                    default:
                        break;
                }
            }
            //初始化存储器            
            DevArchive[] devArchive = new DevArchive[32];
            // Both arrays have 32 entries, so archive i pairs with ArchiveNames[i]. Each archive
            // slot starts at the element type's default, and each name starts as null.
            string[] archiveNames = new string[devArchive.Length];
            devMess.Aarhive = devArchive;
            devMess.ArchiveNames = archiveNames;
            return devMess;
        }

        /// <summary>
        /// MixList gets one slot per HPF row in mdDt, each starting at 0, and is empty when there
        /// are no HPF rows. Mindex comes from the first MIXERS row's 'mdindex', which must parse
        /// into 0..255 or Convert.ToByte throws; without a MIXERS row it keeps its initial value.
        /// </summary>
        private static ProMixers InlitMixs(DataTable mdDt, DataTable defVarDt)
        {
            ProMixers mins = new ProMixers();
            DataRow[] rows = mdDt.Select("module='HPF'");
            mins.MixList = new ushort[rows.Length];

            DataRow[] mixDr = mdDt.Select("module='MIXERS'");
            if (mixDr.Length > 0)
                mins.Mindex = Convert.ToByte(mixDr[0]["mdindex"].ToString());

            return mins;

        }

        /// <summary>
        /// 初始化路由表
        /// </summary>
        /// <param name="dr"></param>
        public static void InitlRoute(DataRow dr)
        {
            // Precondition: dr["mess"] holds a DevMess whose MixerList has been filled by
            // InlitDevMess with a MIXER module. If the cell holds anything else, 'as' yields null
            // and the loop throws NullReferenceException. Three new lists are built on each call
            // and replace the row's earlier ones.
            List<string> inputList = new List<string>();
            List<string> outputList = new List<string>();
            List<string> routeList = new List<string>();
            inputList.Clear();
            outputList.Clear();
            routeList.Clear();
            DevMess devMess = dr["mess"] as DevMess;
            // Every mixer key must have the form 'input-output'; a key without '-' makes array[1]
            // throw. Muted crosspoints (Mute == 1) are skipped, so with InlitMixer's defaults only
            // the pairs listed in the Mute default become routes. Example: unmuted 'In1-Out0' and
            // 'In0-Out0' give inputs [In1, In0] before sorting, outputs [Out0] and both keys as
            // routes.
            foreach (string str in devMess.MixerList.Keys)
            {
                if (devMess.MixerList[str].Mixer.Mute == 1) continue;
                string[] array = str.Split(new char[] { '-' });
                if (!inputList.Contains(array[0]))
                {
                    inputList.Add(array[0]);
                }
                if (!outputList.Contains(array[1]))
                {
                    outputList.Add(array[1]);
                }
                routeList.Add(str);
            }
            //排序
            inputList.Sort();
            // Sort uses the default string comparer, so names are ordered as text and 'In10' comes
            // before 'In2'. routeList is not sorted and keeps the mixer dictionary's enumeration
            // order.
            outputList.Sort();
            // The row needs the List<string> columns created by InlitTable; the lists stored here
            // are the same objects built above.
            dr["inputlist"] = inputList;
            dr["outputlist"] = outputList;
            dr["routelist"] = routeList;

        }
        /// <summary>
        /// 初始化增益
        /// </summary>
        private static Dictionary<string, ProGain> InlitGain(DataTable mdDt, DataTable defVarDt, ref int inputNum, ref int outputNum, Dictionary<string, string> inputNames, Dictionary<string, string> outputNames)
        {
            // Classifies each GAIN row by whether its channel text contains 'In' (a case-sensitive
            // substring test), registers a display name, and gives every channel of one direction
            // the same defaults. inputNum and outputNum count on from the caller's values and also
            // index the names: the third input row gets key 'In2' and label 'In C', and the first
            // output row gets key 'Out0' and label 'Out 1'. Names follow row order, not the
            // channel text.
            CultureInfo provider = CultureInfo.InvariantCulture;
            Dictionary<string, ProGain> dictionary = new Dictionary<string, ProGain>();
            DataRow[] rows = mdDt.Select("module='GAIN'");
            // Letters for input labels. A 27th input row would index past the list and throw
            // ArgumentOutOfRangeException.
            List<string> list = new List<string> { 
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z"
             };
            foreach (DataRow moduleNodeRow in rows)
            {
                ProGain item = new ProGain();
                string gainStr = "Out";
                if (moduleNodeRow["channel"].ToString().Contains("In"))
                {
                    gainStr = "In";
                    // Dictionary.Add throws if the key already exists, so the name dictionaries
                    // must not hold these keys yet. Calling again with counters reset to 0 on a
                    // filled dictionary would fail.
                    inputNames.Add("In" + inputNum, "In " + list[inputNum]);
                    inputNum++;
                }
                else
                {
                    gainStr = "Out";
                    outputNames.Add("Out" + outputNum, "Out " + (outputNum + 1));
                    outputNum++;
                }
                // 'mdindex' must be integer text within 0..65535, or Convert.ToUInt16 throws.
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString()); //mdindex

                item.Gain = new Gain();
                // Each Select must match at least one defaults row, because [0] on an empty result
                // throws IndexOutOfRangeException; with several matches only the first is used.
                string filterStr = "module='GAIN' and chntype='" + gainStr + "'";
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + " and parmname='Mute'");
                item.Gain.Mute = Convert.ToByte(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select(filterStr + " and parmname='Phase'");
                item.Gain.Phase = Convert.ToByte(defVarRows2[0]["defvalue"].ToString());
                DataRow[] defVarRows3 = defVarDt.Select(filterStr + " and parmname='Gain'");
                // Parsing a decimal with the invariant culture expects '.' as the separator
                // whatever the machine's regional settings, so '-6.5' becomes -6.5f. The value is
                // then narrowed to float.
                item.Gain.Value = (float)Convert.ToDecimal(defVarRows3[0]["defvalue"].ToString(), provider);
                // Channel text must be unique among GAIN rows. A duplicate throws
                // ArgumentException after its display name has already been added.
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);
            }
            return dictionary;
        }
        /// <summary>
        /// 初始化主路增益
        /// </summary>
        private static Dictionary<string, ProMcuGain> InlitMcuGain(DataTable mdDt, DataTable defVarDt)
        {
            // Same steps as InlitGain for MCUGAIN rows, but every row uses the 'Out' defaults
            // whatever its channel, and no names or counts are produced. Channel keys must be
            // unique.
            CultureInfo provider = CultureInfo.InvariantCulture;
            Dictionary<string, ProMcuGain> dictionary = new Dictionary<string, ProMcuGain>();
            DataRow[] rows = mdDt.Select("module='MCUGAIN'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProMcuGain item = new ProMcuGain();
                string gainStr = "Out";
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString()); //mdindex
                item.Gain = new Gain();
                string filterStr = "module='MCUGAIN' and chntype='" + gainStr + "'";
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + " and parmname='Mute'");
                item.Gain.Mute = Convert.ToByte(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select(filterStr + " and parmname='Phase'");
                item.Gain.Phase = Convert.ToByte(defVarRows2[0]["defvalue"].ToString());
                DataRow[] defVarRows3 = defVarDt.Select(filterStr + " and parmname='Gain'");
                item.Gain.Value = (float)Convert.ToDecimal(defVarRows3[0]["defvalue"].ToString(), provider);
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);
            }
            return dictionary;
        }

        private static Dictionary<string, ProPeq[]> InlitPeq(DataTable mdDt, DataTable defVarDt, ref int inPeqCount, ref int outPeqCount)
        {
            // Builds one band array per PEQ channel. Channels are taken in first-appearance order.
            // Each array's length is that channel's number of PEQ rows, and each band lands at the
            // slot given by its 'xh' column, so 'xh' must run 0..n-1 per channel: a value of n or
            // more throws, and a repeated value leaves another slot unassigned. All bands share
            // the 'Out' defaults; only Fc differs per band.
            Dictionary<string, ProPeq[]> dictionary = new Dictionary<string, ProPeq[]>();
            DataRow[] rows1 = mdDt.Select("module='PEQ'");
            List<string> list = new List<string>();
            foreach (DataRow row in rows1)
            {
                if (!list.Contains(row["channel"].ToString()))
                {
                    list.Add(row["channel"].ToString());
                }
            }
            // The Fc default is a single comma-separated list shared by all channels and indexed
            // by 'xh'. Example: defvalue '100,1000,10000' gives the band with xh 1 an Fc of 1000.
            // The list needs at least as many entries as the largest 'xh' plus one, and the lookup
            // fails even before the loop if the row is missing.
            DataRow[] rows2 = defVarDt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            string[] fcArray = rows2[0]["defvalue"].ToString().Split(new char[] { ',' });
            CultureInfo provider = CultureInfo.InvariantCulture;
            foreach (string str in list)
            {
                string chnTypeStr = "Out";
                DataRow[] moduleNodeList = mdDt.Select("module='PEQ' and channel='" + str + "'");
                ProPeq[] peqArray = new ProPeq[moduleNodeList.Length];
                // Overwritten for each channel, so the count returned is the band count of the
                // last channel in the list.
                outPeqCount = peqArray.Length;
                string filter = "module='PEQ' and chntype='" + chnTypeStr + "'";
                int num = 0;
                foreach (DataRow moduleNodeRow in moduleNodeList)
                {
                    ProPeq item = new ProPeq();
                    item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString()); //mdindex
                    DataRow[] defVarRows1 = defVarDt.Select(filter + " and parmname='Bypass'");
                    item.Peq.Bypass = Convert.ToByte(defVarRows1[0]["defvalue"].ToString());
                    // Each Fc entry is parsed as an unsigned integer; an entry with a decimal
                    // point throws FormatException.
                    item.Peq.Fc = Convert.ToUInt32(fcArray[Convert.ToInt32(moduleNodeRow["xh"].ToString())]);
                    DataRow[] defVarRows2 = defVarDt.Select(filter + " and parmname='Gain'");
                    item.Peq.Gain = (float)Convert.ToDecimal(defVarRows2[0]["defvalue"].ToString(), provider);
                    DataRow[] defVarRows3 = defVarDt.Select(filter + " and parmname='Q'");
                    item.Peq.Q = (float)Convert.ToDecimal(defVarRows3[0]["defvalue"].ToString(), provider);
                    DataRow[] defVarRows4 = defVarDt.Select(filter + " and parmname='Type'");
                    item.Peq.Type = Convert.ToByte(defVarRows4[0]["defvalue"].ToString());
                    peqArray[Convert.ToInt32(moduleNodeRow["xh"].ToString())] = item;
                    num++;
                }
                dictionary.Add(str, peqArray);
            }
            return dictionary;

        }
        /// <summary>
        /// 初始化高通滤波器
        /// </summary>
        private static Dictionary<string, ProHlpf> InlitHPF(DataTable mdDt, DataTable defVarDt)
        {
            // One entry per HPF row, keyed by channel text. Every channel gets the same Bypass, Fc
            // and Type from the 'Out' defaults, and Fc must be unsigned integer text.
            Dictionary<string, ProHlpf> dictionary = new Dictionary<string, ProHlpf>();
            DataRow[] rows = mdDt.Select("module='HPF'");
            string chnTypeStr = "module='HPF' and chntype='Out'";
            foreach (DataRow moduleNodeRow in rows)
            {
                ProHlpf item = new ProHlpf();
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString()); //mdindex
                DataRow[] defVarRows1 = defVarDt.Select(chnTypeStr + " and parmname='Bypass'");
                item.Hlpf.Bypass = Convert.ToByte(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select(chnTypeStr + " and parmname='Fc'");
                item.Hlpf.Fc = Convert.ToUInt32(defVarRows2[0]["defvalue"].ToString());
                DataRow[] defVarRows3 = defVarDt.Select(chnTypeStr + " and parmname='Type'");
                item.Hlpf.Type = Convert.ToByte(defVarRows3[0]["defvalue"].ToString());
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);

            }
            return dictionary;
        }
        /// <summary>
        /// 初始化低通滤波器
        /// </summary>
        private static Dictionary<string, ProHlpf> InlitLPF(DataTable mdDt, DataTable defVarDt)
        {
            // Follows the same steps as InlitHPF for LPF rows and reuses the ProHlpf type, reading
            // the LPF defaults.
            Dictionary<string, ProHlpf> dictionary = new Dictionary<string, ProHlpf>();
            DataRow[] rows = mdDt.Select("module='LPF'");
            string chnTypeStr = "module='LPF' and chntype='Out'";
            foreach (DataRow moduleNodeRow in rows)
            {
                ProHlpf item = new ProHlpf();
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString()); //mdindex
                DataRow[] defVarRows1 = defVarDt.Select(chnTypeStr + " and parmname='Bypass'");
                item.Hlpf.Bypass = Convert.ToByte(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select(chnTypeStr + " and parmname='Fc'");
                item.Hlpf.Fc = Convert.ToUInt32(defVarRows2[0]["defvalue"].ToString());
                DataRow[] defVarRows3 = defVarDt.Select(chnTypeStr + " and parmname='Type'");
                item.Hlpf.Type = Convert.ToByte(defVarRows3[0]["defvalue"].ToString());
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);

            }

            return dictionary;
        }
        /// <summary>
        /// 初始化均方根压缩限幅器
        /// </summary>
        private static Dictionary<string, ProRmsDrc> InlitComp(DataTable mdDt, DataTable defVarDt)
        {
            // Picks the 'In' or 'Out' default set by whether the channel text contains 'In'; the
            // initial 'In' is always overwritten by one branch. Attack, Hold, Knee and Release are
            // parsed as unsigned integers, so a negative or fractional default throws. Ratio and
            // Thrd are parsed as invariant-culture decimals and narrowed to float.
            CultureInfo provider = CultureInfo.InvariantCulture;
            Dictionary<string, ProRmsDrc> dictionary = new Dictionary<string, ProRmsDrc>();
            DataRow[] rows = mdDt.Select("module='RMS_DRC'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProRmsDrc item = new ProRmsDrc();
                string str2 = "In";
                if (moduleNodeRow["channel"].ToString().Contains("In"))//判断是否为输入通道
                {
                    str2 = "In";
                }
                else
                {
                    str2 = "Out";
                }
                string filterStr = "module='RMS_DRC' and chntype='" + str2 + "'";
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + " and parmname='Attack'");
                item.RmsDrc.Attack = Convert.ToUInt32(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select(filterStr + " and parmname='Hold'");
                item.RmsDrc.Hold = Convert.ToUInt32(defVarRows2[0]["defvalue"].ToString());
                DataRow[] defVarRows3 = defVarDt.Select(filterStr + " and parmname='Knee'");
                item.RmsDrc.Knee = Convert.ToUInt32(defVarRows3[0]["defvalue"].ToString());
                DataRow[] defVarRows4 = defVarDt.Select(filterStr + " and parmname='Ratio'");
                item.RmsDrc.Ratio = (float)Convert.ToDecimal(defVarRows4[0]["defvalue"].ToString(), provider);
                DataRow[] defVarRows5 = defVarDt.Select(filterStr + " and parmname='Release'");
                item.RmsDrc.Release = Convert.ToUInt32(defVarRows5[0]["defvalue"].ToString());
                DataRow[] defVarRows6 = defVarDt.Select(filterStr + " and parmname='Thrd'");
                item.RmsDrc.Thrd = (float)Convert.ToDecimal(defVarRows6[0]["defvalue"].ToString(), provider);
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);

            }
            return dictionary;
        }
        /// <summary>
        /// 峰值压缩限幅器
        /// </summary>
        private static Dictionary<string, ProPeakDrc> InlitClip(DataTable mdDt, DataTable defVarDt)
        {
            // Uses the same per-direction choice and parsing as InlitComp, but reads no Attack
            // default, so PeakDrc.Attack keeps its initial value.
            CultureInfo provider = CultureInfo.InvariantCulture;
            Dictionary<string, ProPeakDrc> dictionary = new Dictionary<string, ProPeakDrc>();
            DataRow[] rows = mdDt.Select("module='PEAK_DRC'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProPeakDrc item = new ProPeakDrc();
                string str2 = "In";
                if (moduleNodeRow["channel"].ToString().Contains("In"))//判断是否为输入通道
                {
                    str2 = "In";
                }
                else
                {
                    str2 = "Out";
                }
                string filterStr = "module='PEAK_DRC' and chntype='" + str2 + "'";
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + " and parmname='Hold'");
                item.PeakDrc.Hold = Convert.ToUInt32(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select(filterStr + " and parmname='Knee'");
                item.PeakDrc.Knee = Convert.ToUInt32(defVarRows2[0]["defvalue"].ToString());
                DataRow[] defVarRows4 = defVarDt.Select(filterStr + " and parmname='Ratio'");
                item.PeakDrc.Ratio = (float)Convert.ToDecimal(defVarRows4[0]["defvalue"].ToString(), provider);
                DataRow[] defVarRows5 = defVarDt.Select(filterStr + " and parmname='Release'");
                item.PeakDrc.Release = Convert.ToUInt32(defVarRows5[0]["defvalue"].ToString());
                DataRow[] defVarRows6 = defVarDt.Select(filterStr + " and parmname='Thrd'");
                item.PeakDrc.Thrd = (float)Convert.ToDecimal(defVarRows6[0]["defvalue"].ToString(), provider);
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);

            }
            return dictionary;
        }
        /// <summary>
        /// Creates one ProBypass per PEAK_DRC_BPS row, with BpValue taken from that direction's
        /// Bypass default and parsed as an unsigned integer. Channel keys must be unique.
        /// </summary>
        private static Dictionary<string, ProBypass> InlitClipBp(DataTable mdDt, DataTable defVarDt)
        {
            Dictionary<string, ProBypass> dictionary = new Dictionary<string, ProBypass>();
            DataRow[] rows = mdDt.Select("module='PEAK_DRC_BPS'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProBypass item = new ProBypass();
                string str2 = "In";
                if (moduleNodeRow["channel"].ToString().Contains("In"))//判断是否为输入通道
                {
                    str2 = "In";
                }
                else
                {
                    str2 = "Out";
                }
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                string filterStr = "module='PEAK_DRC_BPS' and chntype='" + str2 + "'";
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + "and parmname='Bypass'");
                item.Bypass.BpValue = Convert.ToUInt32(defVarRows1[0]["defvalue"].ToString());

                dictionary.Add(moduleNodeRow["channel"].ToString(), item);

            }

            return dictionary;
        }

        /// <summary>
        /// Same steps as InlitClipBp, applied to RMS_DRC_BPS rows.
        /// </summary>
        private static Dictionary<string, ProBypass> InlitCompBp(DataTable mdDt, DataTable defVarDt)
        {
            Dictionary<string, ProBypass> dictionary = new Dictionary<string, ProBypass>();
            DataRow[] rows = mdDt.Select("module='RMS_DRC_BPS'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProBypass item = new ProBypass();
                string str2 = "In";
                if (moduleNodeRow["channel"].ToString().Contains("In"))//判断是否为输入通道
                {
                    str2 = "In";
                }
                else
                {
                    str2 = "Out";
                }
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                string filterStr = "module='RMS_DRC_BPS' and chntype='" + str2 + "'";
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + "and parmname='Bypass'");
                item.Bypass.BpValue = Convert.ToUInt32(defVarRows1[0]["defvalue"].ToString());
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);

            }

            return dictionary;
        }

        /// <summary>
        /// 噪音门
        /// </summary>
        private static Dictionary<string, ProMcuNg> InlitNg(DataTable mdDt, DataTable defVarDt)
        {
            // Defaults always come from chntype 'In', whatever the channel. They go into the
            // item's RmsDrc member, using the same six parameters and parse rules as InlitComp.
            CultureInfo provider = CultureInfo.InvariantCulture;
            Dictionary<string, ProMcuNg> dictionary = new Dictionary<string, ProMcuNg>();
            DataRow[] rows = mdDt.Select("module='NG'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProMcuNg item = new ProMcuNg();
                string str2 = "In";
                string filterStr = "module='NG' and chntype='" + str2 + "'";
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + " and parmname='Attack'");
                item.RmsDrc.Attack = Convert.ToUInt32(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select(filterStr + " and parmname='Hold'");
                item.RmsDrc.Hold = Convert.ToUInt32(defVarRows2[0]["defvalue"].ToString());
                DataRow[] defVarRows3 = defVarDt.Select(filterStr + " and parmname='Knee'");
                item.RmsDrc.Knee = Convert.ToUInt32(defVarRows3[0]["defvalue"].ToString());
                DataRow[] defVarRows4 = defVarDt.Select(filterStr + " and parmname='Ratio'");
                item.RmsDrc.Ratio = (float)Convert.ToDecimal(defVarRows4[0]["defvalue"].ToString(), provider);
                DataRow[] defVarRows5 = defVarDt.Select(filterStr + " and parmname='Release'");
                item.RmsDrc.Release = Convert.ToUInt32(defVarRows5[0]["defvalue"].ToString());
                DataRow[] defVarRows6 = defVarDt.Select(filterStr + " and parmname='Thrd'");
                item.RmsDrc.Thrd = (float)Convert.ToDecimal(defVarRows6[0]["defvalue"].ToString(), provider);
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);

            }
            return dictionary;
        }
        /// <summary>
        /// Same steps as InlitClipBp, applied to NG_BPS rows.
        /// </summary>
        private static Dictionary<string, ProBypass> InlitNgBp(DataTable mdDt, DataTable defVarDt)
        {
            Dictionary<string, ProBypass> dictionary = new Dictionary<string, ProBypass>();
            DataRow[] rows = mdDt.Select("module='NG_BPS'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProBypass item = new ProBypass();
                string str2 = "In";
                if (moduleNodeRow["channel"].ToString().Contains("In"))//判断是否为输入通道
                {
                    str2 = "In";
                }
                else
                {
                    str2 = "Out";
                }
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                string filterStr = "module='NG_BPS' and chntype='" + str2 + "'";
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + "and parmname='Bypass'");
                item.Bypass.BpValue = Convert.ToUInt32(defVarRows1[0]["defvalue"].ToString());
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);
            }
            return dictionary;
        }
        /// <summary>
        /// 初始化混音器
        /// </summary>
        private static Dictionary<string, ProMixer> InlitMixer(DataTable mdDt, DataTable defVarDt)
        {
            // Creates one crosspoint per MIXER row, all using the chntype 'In-Out' defaults. Gain
            // and Phase are the same for every crosspoint, while Mute is decided per crosspoint.
            CultureInfo provider = CultureInfo.InvariantCulture;
            Dictionary<string, ProMixer> dictionary = new Dictionary<string, ProMixer>();
            DataRow[] rows = mdDt.Select("module='MIXER'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProMixer item = new ProMixer();
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                string filterStr = "module='MIXER' and chntype='In-Out'";
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + "and parmname='Gain'");
                item.Mixer.Gain = (float)Convert.ToDecimal(defVarRows1[0]["defvalue"].ToString(), provider);

                DataRow[] defVarRows2 = defVarDt.Select(filterStr + "and parmname='Mute'");
                // The Mute default lists the crosspoints that start unmuted: a channel found in
                // the comma list gets Mute 0, and any other gets 1. Example: defvalue
                // 'In0-Out0,In1-Out1' leaves 'In0-Out0' at 0 and sets 'In0-Out1' to 1. Matching is
                // exact and case-sensitive, so a space after a comma prevents a match.
                string roundStr = defVarRows2[0]["defvalue"].ToString();
                string[] roundArray = roundStr.Split(new char[] { ',' });
                if (Array.IndexOf(roundArray, moduleNodeRow["channel"].ToString()) >= 0)
                {
                    item.Mixer.Mute = (byte)0;
                }
                else
                {
                    item.Mixer.Mute = (byte)1;
                }

                DataRow[] defVarRows3 = defVarDt.Select(filterStr + "and parmname='Phase'");
                // byte.Parse accepts only integer text within 0..255.
                item.Mixer.Phase = byte.Parse(defVarRows3[0]["defvalue"].ToString());

                dictionary.Add(moduleNodeRow["channel"].ToString(), item);
            }
            return dictionary;
        }
        private static Dictionary<string, ProRemOut> InlitRemOut(DataTable mdDt, DataTable defVarDt)
        {
            // TimeOn and TimeOff come from the 'Out' defaults and are parsed into 0..65535; every
            // REMOUT channel gets the same pair.
            CultureInfo provider = CultureInfo.InvariantCulture;
            Dictionary<string, ProRemOut> dictionary = new Dictionary<string, ProRemOut>();
            DataRow[] rows = mdDt.Select("module='REMOUT'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProRemOut item = new ProRemOut();
                string str2 = "Out";
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                string filterStr = "module='REMOUT' and chntype='" + str2 + "'";
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + "and parmname='TimeOn'");
                item.RemOut.TimeOn = Convert.ToUInt16(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select(filterStr + "and parmname='TimeOff'");
                item.RemOut.TimeOff = Convert.ToUInt16(defVarRows2[0]["defvalue"].ToString(), provider);

                dictionary.Add(moduleNodeRow["channel"].ToString(), item);
            }
            return dictionary;
        }
        /// <summary>
        /// 初始化延时
        /// </summary>
        private static Dictionary<string, ProDelay> InlitDelay(DataTable mdDt, DataTable defVarDt)
        {
            // Uses direction-specific Bypass and Time defaults. Time is parsed as an invariant
            // decimal, so fractional values are kept.
            CultureInfo provider = CultureInfo.InvariantCulture;
            Dictionary<string, ProDelay> dictionary = new Dictionary<string, ProDelay>();
            DataRow[] rows = mdDt.Select("module='DELAY'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProDelay item = new ProDelay();
                string str2 = "In";
                if (moduleNodeRow["channel"].ToString().Contains("In"))
                {
                    str2 = "In";
                }
                else
                {
                    str2 = "Out";
                }
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                string filterStr = "module='DELAY' and chntype='" + str2 + "'";
                DataRow[] defVarRows1 = defVarDt.Select(filterStr + "and parmname='Bypass'");
                item.Delay.Bypass = Convert.ToByte(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select(filterStr + "and parmname='Time'");
                item.Delay.Time = (float)Convert.ToDecimal(defVarRows2[0]["defvalue"].ToString(), provider);

                dictionary.Add(moduleNodeRow["channel"].ToString(), item);
            }
            return dictionary;
        }
        /// <summary>
        /// 初始化输入模式
        /// </summary>
        private static ProInputMode InlitInMode(DataTable mdDt, DataTable defVarDt)
        {
            // Single-instance module: only the first IN_MODE row is used. Without such a row the
            // object is returned as constructed. With one, a 'Mode' default must exist or indexing
            // [0] throws; that default is looked up without a chntype filter.
            DataRow[] moduleNodeRow = mdDt.Select("module='IN_MODE'");
            DataRow[] defVarRow = defVarDt.Select("module='IN_MODE' and parmname='Mode'");
            ProInputMode psrc = new ProInputMode();
            if (moduleNodeRow.Length > 0)
            {
                psrc.Index = Convert.ToUInt16(moduleNodeRow[0]["mdindex"].ToString());
                psrc.InputMode.Mode = Convert.ToUInt32(defVarRow[0]["defvalue"].ToString());
            }
            return psrc;
        }
        /// <summary>
        /// 初始化VU表
        /// </summary>
        private static Dictionary<string, ProDspVu> InlitVu(DataTable mdDt, DataTable defVarDt)
        {
            // Meters read no defaults: every VU channel starts at level -500, and defVarDt is not
            // consulted.
            Dictionary<string, ProDspVu> dictionary = new Dictionary<string, ProDspVu>();
            DataRow[] rows = mdDt.Select("module='VU'");
            foreach (DataRow moduleNodeRow in rows)
            {
                ProDspVu item = new ProDspVu();
                item.Index = Convert.ToUInt16(moduleNodeRow["mdindex"].ToString());
                item.DspVu.Level = -500;
                dictionary.Add(moduleNodeRow["channel"].ToString(), item);

            }
            return dictionary;
        }
        /// <summary>
        /// 初始化信号正弦波
        /// </summary>
        private static ProSineWave InlitSineWave(DataTable mdDt, DataTable defVarDt)
        {
            // Built from the first SINE_WAVE row. Freq must be unsigned integer text, Gain an
            // invariant decimal and OnOff a byte. Without a SINE_WAVE row the object is returned
            // as constructed.
            CultureInfo provider = CultureInfo.InvariantCulture;
            ProSineWave sw = new ProSineWave();

            DataRow[] rows = mdDt.Select("module='SINE_WAVE'");
            if (rows.Length > 0)
            {
                sw.DevModule.Index = Convert.ToUInt16(rows[0]["mdindex"].ToString());
                DataRow[] defVarRows1 = defVarDt.Select("module='SINE_WAVE' and parmname='Freq'");
                sw.SineWave.Freq = Convert.ToUInt32(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select("module='SINE_WAVE' and parmname='Gain'");
                sw.SineWave.Gain = (float)Convert.ToDecimal(defVarRows2[0]["defvalue"].ToString(), provider);
                DataRow[] defVarRows3 = defVarDt.Select("module='SINE_WAVE' and parmname='OnOff'");
                sw.SineWave.OnOff = Convert.ToByte(defVarRows3[0]["defvalue"].ToString());
            }
            return sw;
        }
        private static ProPinkNoise InlitPinkNoise(DataTable mdDt, DataTable defVarDt)
        {
            // Same steps as InlitSineWave but with no frequency: only Gain and OnOff are read.
            CultureInfo provider = CultureInfo.InvariantCulture;
            ProPinkNoise pinkNoise = new ProPinkNoise();

            DataRow[] rows = mdDt.Select("module='PINK_NOISE'");
            if (rows.Length > 0)
            {
                pinkNoise.DevModule.Index = Convert.ToUInt16(rows[0]["mdindex"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select("module='PINK_NOISE' and parmname='Gain'");
                pinkNoise.PinkNoise.Gain = (float)Convert.ToDecimal(defVarRows2[0]["defvalue"].ToString(), provider);
                DataRow[] defVarRows3 = defVarDt.Select("module='PINK_NOISE' and parmname='OnOff'");
                pinkNoise.PinkNoise.OnOff = Convert.ToByte(defVarRows3[0]["defvalue"].ToString());
            }
            return pinkNoise;
        }
        private static ProWhiteNoise InlitWhiteNoise(DataTable mdDt, DataTable defVarDt)
        {
            // Same steps as InlitPinkNoise, applied to WHITE_NOISE.
            CultureInfo provider = CultureInfo.InvariantCulture;
            ProWhiteNoise whiteNoise = new ProWhiteNoise();

            DataRow[] rows = mdDt.Select("module='WHITE_NOISE'");
            if (rows.Length > 0)
            {
                whiteNoise.DevModule.Index = Convert.ToUInt16(rows[0]["mdindex"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select("module='WHITE_NOISE' and parmname='Gain'");
                whiteNoise.WhiteNoise.Gain = (float)Convert.ToDecimal(defVarRows2[0]["defvalue"].ToString(), provider);
                DataRow[] defVarRows3 = defVarDt.Select("module='WHITE_NOISE' and parmname='OnOff'");
                whiteNoise.WhiteNoise.OnOff = Convert.ToByte(defVarRows3[0]["defvalue"].ToString());
            }
            return whiteNoise;
        }
        private static ProRouteMode InlitRouteMode(DataTable mdDt, DataTable defVarDt)
        {
            // The first MODE row sets the module index. The Mode default goes through uint.Parse,
            // so it must be non-negative integer text.
            ProRouteMode route = new ProRouteMode();
            DataRow[] moduleRow = mdDt.Select("module='MODE'");
            if (moduleRow.Length > 0)
            {
                route.DevModule.Index = Convert.ToUInt16(moduleRow[0]["mdindex"].ToString());  //mdindex
                DataRow[] defVarRow = defVarDt.Select("module='MODE' and parmname='Mode'");
                route.DevRoute.Mode = uint.Parse(defVarRow[0]["defvalue"].ToString());
            }
            return route;
        }
        private static ProInSrc InlitInSrc(DataTable mdDt, DataTable defVarDt)
        {
            // Mode is parsed as a byte here (0..255), unlike the uint modes read for MODE, HIMODE
            // and AUXMODE.
            ProInSrc inSrc = new ProInSrc();
            DataRow[] moduleRow = mdDt.Select("module='SOURCE_SELECT'");
            if (moduleRow.Length > 0)
            {
                inSrc.Index = Convert.ToUInt16(moduleRow[0]["mdindex"].ToString());  //mdindex
                DataRow[] defVarRow = defVarDt.Select("module='SOURCE_SELECT' and parmname='Mode'");
                inSrc.InSrcMode.Mode = byte.Parse(defVarRow[0]["defvalue"].ToString());
            }
            return inSrc;
        }
        private static ProSpdifMd InlitSpdifMd(DataTable mdDt, DataTable defVarDt)
        {
            // Same steps as InlitInSrc for SPDIFMODE, again with a byte-sized Mode.
            ProSpdifMd SpdMd = new ProSpdifMd();
            DataRow[] moduleRow = mdDt.Select("module='SPDIFMODE'");
            if (moduleRow.Length > 0)
            {
                SpdMd.DevModule.Index = Convert.ToUInt16(moduleRow[0]["mdindex"].ToString());  //mdindex
                DataRow[] defVarRow = defVarDt.Select("module='SPDIFMODE' and parmname='Mode'");
                SpdMd.SpdifMode.Mode = byte.Parse(defVarRow[0]["defvalue"].ToString());
            }
            return SpdMd;
        }
        private static ProHiLevel InlitHiLevel(DataTable mdDt, DataTable defVarDt)
        {
            // Same steps as InlitRouteMode for HIMODE, with a uint Mode.
            ProHiLevel hilevel = new ProHiLevel();
            DataRow[] moduleRow = mdDt.Select("module='HIMODE'");
            if (moduleRow.Length > 0)
            {
                hilevel.DevModule.Index = Convert.ToUInt16(moduleRow[0]["mdindex"].ToString());
                DataRow[] defVarRow = defVarDt.Select("module='HIMODE' and parmname='Mode'");
                hilevel.HiLevelMode.Mode = uint.Parse(defVarRow[0]["defvalue"].ToString());
            }
            return hilevel;
        }
        private static ProAuxMd InlitAuxMode(DataTable mdDt, DataTable defVarDt)
        {
            // Same steps for AUXMODE. The index is stored in the object's own Index rather than in
            // a DevModule member.
            ProAuxMd AuxMode = new ProAuxMd();
            DataRow[] moduleRow = mdDt.Select("module='AUXMODE'");
            if (moduleRow.Length > 0)
            {
                AuxMode.Index = Convert.ToUInt16(moduleRow[0]["mdindex"].ToString());  //mdindex
                DataRow[] defVarRow = defVarDt.Select("module='AUXMODE' and parmname='Mode'");
                AuxMode.AuxMode.Mode = uint.Parse(defVarRow[0]["defvalue"].ToString());
            }
            return AuxMode;
        }
        private static ProDelayMd InlitDelayMode(DataTable mdDt, DataTable defVarDt)
        {
            // Besides Mode, reads PX and PY as signed 16-bit values. Negative defaults such as
            // '-120' are accepted; values outside -32768..32767 throw OverflowException.
            ProDelayMd delMod = new ProDelayMd();
            DataRow[] moduleRow = mdDt.Select("module='DELAYMODE'");
            if (moduleRow.Length > 0)
            {
                delMod.Index = Convert.ToUInt16(moduleRow[0]["mdindex"].ToString());  //mdindex
                DataRow[] defVarRow = defVarDt.Select("module='DELAYMODE' and parmname='Mode'");
                delMod.DelayMd.Mode = uint.Parse(defVarRow[0]["defvalue"].ToString());
                DataRow[] defVarPXRow = defVarDt.Select("module='DELAYMODE' and parmname='PX'");
                delMod.DelayMd.PX = short.Parse(defVarPXRow[0]["defvalue"].ToString());
                DataRow[] defVarPYRow = defVarDt.Select("module='DELAYMODE' and parmname='PY'");
                delMod.DelayMd.PY = short.Parse(defVarPYRow[0]["defvalue"].ToString());
            }
            return delMod;
        }
        /// <summary>
        /// 初始化混音器
        /// </summary>
        private static ProInSrcMix InlitSrcMix(DataTable mdDt, DataTable defVarDt)
        {
            // Reads four defaults for the first MIX row: Mode as an unsigned integer, and
            // SignalThreshold, MasterDecayGain and DecayTime as invariant decimals narrowed to
            // float.
            CultureInfo provider = CultureInfo.InvariantCulture;
            ProInSrcMix srcMix = new ProInSrcMix();
            DataRow[] rows = mdDt.Select("module='MIX'");
            if (rows.Length > 0)
            {
                srcMix.DevModule.Index = Convert.ToUInt16(rows[0]["mdindex"].ToString());
                DataRow[] defVarRows1 = defVarDt.Select("module='MIX' and parmname='Mode'");
                srcMix.Mix.Mode = Convert.ToUInt32(defVarRows1[0]["defvalue"].ToString());
                DataRow[] defVarRows2 = defVarDt.Select("module='MIX' and parmname='SignalThreshold'");
                srcMix.Mix.SignalThreshold = (float)Convert.ToDecimal(defVarRows2[0]["defvalue"].ToString(), provider);
                DataRow[] defVarRows3 = defVarDt.Select("module='MIX' and parmname='MasterDecayGain'");
                srcMix.Mix.MasterDecayGain = (float)Convert.ToDecimal(defVarRows3[0]["defvalue"].ToString(), provider);
                DataRow[] defVarRows4 = defVarDt.Select("module='MIX' and parmname='DecayTime'");
                srcMix.Mix.DecayTime = (float)Convert.ToDecimal(defVarRows4[0]["defvalue"].ToString(), provider);
            }
            return srcMix;
        }
        private static Dictionary<string, ProOutMd> InlitOutMode(DataTable mdDt, DataTable defVarDt)
        {

            // The Site, Side and Speaker defaults are comma lists consumed by position: the n-th
            // OUTMODE row in mdDt order takes the n-th entry of each list. Each list therefore
            // needs at least as many entries as there are rows; Site '1,2' with three rows throws
            // on the third. These lookups run before the loop, so a missing default throws even
            // with no OUTMODE rows.
            Dictionary<string, ProOutMd> dictionary = new Dictionary<string, ProOutMd>();
            DataRow[] rows = mdDt.Select("module='OUTMODE'");
            DataRow[] siteRows = defVarDt.Select("module='OUTMODE' and chntype='Out' and parmname='Site'");
            string[] siteStr = siteRows[0]["defvalue"].ToString().Split(new char[] { ',' });
            DataRow[] sideRows = defVarDt.Select("module='OUTMODE' and chntype='Out' and parmname='Side'");
            string[] sideStr = sideRows[0]["defvalue"].ToString().Split(new char[] { ',' });
            DataRow[] speakerRows = defVarDt.Select("module='OUTMODE' and chntype='Out' and parmname='Speaker'");
            string[] speakerStr = speakerRows[0]["defvalue"].ToString().Split(new char[] { ',' });
            int num = 0;
            foreach (DataRow row in rows)
            {
                ProOutMd outMd = new ProOutMd();
                outMd.DevModule.Index = Convert.ToUInt16(row["mdindex"].ToString());
                // Chn is the same for every row and is looked up without a chntype filter, so
                // repeating the query per row returns the same value each time.
                DataRow[] rows4 = defVarDt.Select("module='OUTMODE' and parmname='Chn'");
                outMd.OutMode.Chn = Convert.ToByte(rows4[0]["defvalue"].ToString());
                outMd.OutMode.Site = Convert.ToByte(siteStr[num]);
                outMd.OutMode.Side = Convert.ToByte(sideStr[num]);
                outMd.OutMode.Speaker = Convert.ToByte(speakerStr[num]);
                dictionary.Add(row["channel"].ToString(), outMd);
                num++;
            }
            return dictionary;
        }
        private static Dictionary<string, ProBooster> InlitBoosterList(DataTable mdDt, DataTable defVarDt)
        {
            // Every BOOSTER channel gets the same Gain default, parsed with float.Parse in the
            // invariant culture. The default row is only indexed inside the loop, so with no
            // BOOSTER rows a missing default does not throw.
            CultureInfo provider = CultureInfo.InvariantCulture;
            Dictionary<string, ProBooster> dictionary = new Dictionary<string, ProBooster>();
            DataRow[] rows = mdDt.Select("module='BOOSTER'");
            DataRow[] rows2 = defVarDt.Select("module='BOOSTER' and chntype='Out' and parmname='Gain'");
            foreach (DataRow row in rows)
            {
                ProBooster booster = new ProBooster();
                booster.Index = Convert.ToUInt16(row["mdindex"].ToString());
                booster.Booster.Value = float.Parse(rows2[0]["defvalue"].ToString(), provider);
                dictionary.Add(row["channel"].ToString(), booster);
            }
            return dictionary;
        }

        public static float GetValidValue(float value, string symbol)
        {
            // Snaps a value to one reachable through an integer divisor: ux = round(20000 /
            // (value·ln 10)), and the candidate is round(20000 / (ux·ln 10)). If the candidate
            // lands exactly one away from the original value, the input is stepped by 1 ('+' steps
            // up, any other symbol steps down) and tried again. Any other candidate, including the
            // original itself, is returned. Example: 100 gives ux 87 and a candidate of 100,
            // returned at once.
            float tempVal = value;
            while (true)
            {
                // Trace for 96: ux = round(90.48) = 90 and the candidate is round(96.51) = 97,
                // which is 96+1, so the loop steps. With '+', 97 yields 97 again, then 98 gives ux
                // 89 and round(97.59) = 98, which is returned. With '-', 95 yields 95, which is
                // 96-1, then 94 gives ux 92 and round(94.41) = 94, which is returned.
                uint ux = (uint)Math.Round((double)20000 / (value * Math.Log(10)));
                // Math.Round on a double rounds exact halves to the nearest even integer, so 86.5
                // becomes 86.
                float tmpValue = Convert.ToSingle(Math.Round((double)20000 / (ux * Math.Log(10))));
                // The comparison always uses the original value kept in tempVal, not the stepped
                // one, so any step whose candidate is the original plus or minus one keeps the
                // loop going.
                if (tmpValue != tempVal - 1 && tmpValue != tempVal + 1)
                {
                    return tmpValue;
                }
                if (symbol == "+")
                {
                    value++;
                }
                else
                {
                    // Stepping down stops once value falls below 0 and returns the last candidate
                    // computed.
                    value--;
                    if (value < 0)
                    {
                        return tmpValue;
                    }
                }
            }
        }
    }
}
