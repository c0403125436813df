/*
 * Holds what the program knows about one device: online state, protocol header, device and preset
 * information, 32 preset slots of flags, archives and names, the password, and one object per DSP
 * module, many of them in string-keyed dictionaries and the rest as single objects. The
 * PresetIndex setter walks every McuModule that Modules() reaches and writes the same preset
 * number into each Pindex, so module frames built afterwards address that preset. Only modules
 * already present at that moment are changed; a module added later keeps the Pindex it was created
 * with until PresetIndex is set again.
 */
using System;
using System.Collections.Generic;

namespace DevOpt
{
    /// <summary>
    /// 设备信息：协议头、设备信息、预设信息和全部模块参数。
    /// 新建时每个列表和模块对象都已建立（DevHelper 只填表中有的模块）。
    /// </summary>
    public class DevMess
    {
        /// <summary>
        /// 是否在线
        /// </summary>
        public bool Online = false;
        /// <summary>
        /// 协议头（产品ID、地址），发往设备的帧由此寻址
        /// </summary>
        public BaseMode BaseMode = new BaseMode();
        /// <summary>
        /// 设备信息
        /// </summary>
        public ProDevInf DevInf = new ProDevInf();
        /// <summary>
        /// 预设信息
        /// </summary>
        public ProPresetInfo PresetInfo = new ProPresetInfo();
        /// <summary>
        /// 开机预设
        /// </summary>
        public uint BootPreset = 0;
        /// <summary>
        /// 当前预设
        /// </summary>
        public uint CurrentPreset = 0;
        /// <summary>
        /// 各预设是否存在（1=存在）
        /// </summary>
        public byte[] PresetFlag = new byte[32];
        /// <summary>
        /// 各预设的参数存档
        /// </summary>
        public DevArchive[] Aarhive = new DevArchive[32];
        /// <summary>
        /// 各预设名称
        /// </summary>
        public string[] ArchiveNames = new string[32];
        /// <summary>
        /// 设备密码
        /// </summary>
        public ProDevPassword PassWord = new ProDevPassword();

        /// <summary>
        /// Counts start at zero, and nothing in this class keeps them in step with the dictionaries
        /// below; they hold only what other code assigns.
        /// </summary>
        public int InputNum = 0;
        public int OutputNum = 0;
        public int InPeqCount = 0;
        public int OutPeqCount = 0;
        /// <summary>
        /// Channel names keyed by string; both start empty.
        /// </summary>
        public Dictionary<string, string> InputNames = new Dictionary<string, string>();
        public Dictionary<string, string> OutputNames = new Dictionary<string, string>();

        /// <summary>
        /// Each module dictionary starts empty. A key's module is reached by PresetIndex only while
        /// it is in its dictionary, and PeqList holds one array per key.
        /// </summary>
        public Dictionary<string, ProGain> GainList = new Dictionary<string, ProGain>();
        public Dictionary<string, ProMcuGain> McuGainList = new Dictionary<string, ProMcuGain>();
        public Dictionary<string, ProPeq[]> PeqList = new Dictionary<string, ProPeq[]>();
        public Dictionary<string, ProHlpf> HpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProHlpf> LpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProRmsDrc> CompList = new Dictionary<string, ProRmsDrc>();
        public Dictionary<string, ProPeakDrc> ClipList = new Dictionary<string, ProPeakDrc>();
        public Dictionary<string, ProBypass> ClipBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProBypass> CompBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProMcuNg> NoiseGateList = new Dictionary<string, ProMcuNg>();
        public Dictionary<string, ProBypass> NgBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProMixer> MixerList = new Dictionary<string, ProMixer>();
        public Dictionary<string, ProDelay> DelayList = new Dictionary<string, ProDelay>();
        /// <summary>
        /// The single modules are created with the object, so Modules() yields them with no null
        /// check; setting one of these fields to null makes the PresetIndex setter throw
        /// NullReferenceException.
        /// </summary>
        public ProInputMode InputMode = new ProInputMode();
        public Dictionary<string, ProDspVu> DspVuList = new Dictionary<string, ProDspVu>();
        public ProSineWave DevSineWave = new ProSineWave();
        public ProPinkNoise DevPinkNoise = new ProPinkNoise();
        public ProWhiteNoise DevWhiteNoise = new ProWhiteNoise();
        public ProRouteMode RouteMode = new ProRouteMode();
        public ProInSrc InSrcMode = new ProInSrc();
        public ProHiLevel HiLevelMode = new ProHiLevel();
        public ProAuxMd AuxMode = new ProAuxMd();
        /// <summary>
        /// ProOutMd is not an McuModule. Modules() reaches it through its DevModule, as it does for
        /// the sine, noise, route, high-level, mix and SPDIF objects.
        /// </summary>
        public Dictionary<string, ProOutMd> OutModeList = new Dictionary<string, ProOutMd>();
        public Dictionary<string, ProBooster> BoosterList = new Dictionary<string, ProBooster>();
        public ProInSrcMix InSrcMix = new ProInSrcMix();
        public ProSpdifMd SPDIFMd = new ProSpdifMd();
        public ProDelayMd DelayMode = new ProDelayMd();
        public Dictionary<string, ProRemOut> RemOutList = new Dictionary<string, ProRemOut>();
        /// <summary>
        /// Mixs is a ProMixers, not an McuModule, so Modules() never returns it and setting
        /// PresetIndex leaves its Mindex unchanged.
        /// </summary>
        public ProMixers Mixs = new ProMixers();

        /// <summary>
        /// Backing field; the getter returns the last value set here and does not read any module's
        /// Pindex back.
        /// </summary>
        private byte presetIndex = 0;
        /// <summary>
        /// 预设号（0=当前参数）。设置时写入每个模块的 Pindex，
        /// 之后组的模块帧即读写该预设。
        /// </summary>
        public byte PresetIndex
        {
            get { return presetIndex; }
            set
            {
                // The byte widens into each ushort Pindex. For example, setting 3 makes every
                // present module's Pindex 3, and setting 0 returns them all to live parameters.
                presetIndex = value;
                // Modules() is lazy, so adding to or removing from a module dictionary while this
                // loop runs throws InvalidOperationException from that dictionary's enumerator.
                foreach (McuModule m in Modules())
                {
                    m.Pindex = value;
                }
            }
        }

        /// <summary>
        /// Yields the stored module objects themselves, not copies, in a fixed order: dictionary
        /// modules first, then the single modules. Writes through what it yields change the
        /// device's modules.
        /// </summary>
        private IEnumerable<McuModule> Modules()
        {
            foreach (ProGain m in GainList.Values) yield return m;
            foreach (ProMcuGain m in McuGainList.Values) yield return m;
            // PEQ arrays may contain null slots; these are skipped rather than yielded.
            foreach (ProPeq[] arr in PeqList.Values)
                foreach (ProPeq m in arr)
                    if (m != null) yield return m;
            foreach (ProHlpf m in HpfList.Values) yield return m;
            foreach (ProHlpf m in LpfList.Values) yield return m;
            foreach (ProRmsDrc m in CompList.Values) yield return m;
            foreach (ProPeakDrc m in ClipList.Values) yield return m;
            foreach (ProBypass m in ClipBypassList.Values) yield return m;
            foreach (ProBypass m in CompBypassList.Values) yield return m;
            foreach (ProMcuNg m in NoiseGateList.Values) yield return m;
            foreach (ProBypass m in NgBypassList.Values) yield return m;
            foreach (ProMixer m in MixerList.Values) yield return m;
            foreach (ProDelay m in DelayList.Values) yield return m;
            foreach (ProDspVu m in DspVuList.Values) yield return m;
            foreach (ProOutMd m in OutModeList.Values) yield return m.DevModule;
            foreach (ProBooster m in BoosterList.Values) yield return m;
            foreach (ProRemOut m in RemOutList.Values) yield return m;
            yield return InputMode;
            yield return InSrcMode;
            yield return AuxMode;
            yield return DelayMode;
            yield return DevSineWave.DevModule;
            yield return DevPinkNoise.DevModule;
            yield return DevWhiteNoise.DevModule;
            yield return RouteMode.DevModule;
            yield return HiLevelMode.DevModule;
            yield return InSrcMix.DevModule;
            yield return SPDIFMd.DevModule;
        }
    }
}
