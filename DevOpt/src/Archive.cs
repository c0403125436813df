/*
 * Holds device parameters as plain serializable data with no behaviour. DevArchive captures one
 * DSP preset's delay, gain, EQ, dynamics, mixer and filter settings, and McuPreset captures the
 * MCU-side settings. DevFactory bundles a model name, product ID, preset names, DevArchive
 * presets, current and boot preset numbers, one McuPreset and password bytes into a single file
 * object.
 */
using System;

namespace DevOpt
{
    /// <summary>
    /// 一个DSP预设的参数存档（AppCommon.BuildArchive 生成，TbCurrPreset 按位置写回）
    /// </summary>
    [Serializable]
    public class DevArchive
    {
        public byte PresetIndex;
        public ProDelay[] OutDelayList;
        public ProDelay[] InDelayList;
        public ProGain[] OutGainList;
        public ProGain[] InGainList;
        /// <summary>
        /// The EQ sets are two-dimensional arrays, unlike the one-dimensional lists around them, so
        /// copying them means walking both dimensions.
        /// </summary>
        public ProPeq[,] InPeqList;
        public ProPeq[,] OutPeqList;
        public ProInSrc InSrc;
        public ProBypass[] ClipBypassList;
        public ProPeakDrc[] ClipList;
        public ProBypass[] CompBypassList;
        public ProRmsDrc[] CompList;
        public ProMixer[] MixerList;
        public ProDelayMd DelayMode;
        public ProHlpf[] HpfList;
        public ProHlpf[] LpfList;
    }

    /// <summary>
    /// MCU参数存档（AppCommon.BuildMcuPreset 生成，TbCurrMcuPreset 按位置写回）
    /// </summary>
    [Serializable]
    public class McuPreset
    {
        public ProAuxMd AuxMd;
        public ProInputMode InputMode;
        /// <summary>
        /// DevArchive and McuPreset each carry their own HpfList and LpfList, so one DevFactory can
        /// hold filter settings in two places.
        /// </summary>
        public ProHlpf[] HpfList;
        public ProHlpf[] LpfList;
        public ProMcuGain[] McuGainList;
        public ProRemOut[] RemOutList;
        public ProMcuNg[] NoiseGateList;
        public ProBooster[] BoosterList;
        public ProMixers Mixs;
        public ProOutMd[] OutModeList;
    }

    /// <summary>
    /// 设备参数文件（单个预设或全部预设），经 ObjHelper.SerializeObject 存盘
    /// </summary>
    [Serializable]
    public class DevFactory
    {
        /// <summary>
        /// 设备型号
        /// </summary>
        public string DevUint;
        public uint ProId;
        public string[] PresetNames;
        public DevArchive[] Presets;
        public uint CurrentPreset;
        public uint BootPreset;
        public McuPreset McuPreset;
        /// <summary>
        /// 设备密码
        /// </summary>
        public byte[] Pw;
    }
}
