/*
 * Protocol bodies. Every class here is marshalled as it is laid out (ObjHelper.RawSerialize /
 * RawDeserialize), so field order and types are the wire layout; every body is a whole number of
 * 4-byte words. Module bodies start with u16 mdindex (Index) and u16 preset number (Pindex, 0 =
 * live parameters). Clone() always returns a deep copy of the same type.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DevOpt
{
    #region 模块基类
    /// <summary>
    /// 模块基类：模块序号(mdindex)与预设号
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class McuModule
    {
        /// <summary>
        /// 模块序号(mdindex)
        /// </summary>
        public ushort Index;
        /// <summary>
        /// 预设号，0为当前参数
        /// </summary>
        public ushort Pindex;

        /// <summary>
        /// MemberwiseClone keeps the runtime type, so a subclass override can cast base.Clone() to
        /// its own type and only has to replace its nested parameter object. For McuModule itself
        /// both fields are value types, so this copy is already complete.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }
    #endregion

    #region 参数
    /// <summary>
    /// 增益（8字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class Gain
    {
        /// <summary>
        /// Sequential layout puts Mute at offset 0 and Phase at 1, then two padding bytes so the
        /// float Value starts at offset 4, giving 8 bytes.
        /// </summary>
        public byte Mute;
        public byte Phase;
        public float Value;

        /// <summary>
        /// Every field is a value type, so this shallow copy is a full copy; the same holds for
        /// each parameter class below.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 均衡器一段（16字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class Peq
    {
        /// <summary>
        /// Offsets: Fc 0, Gain 4, Q 8, Bypass 12, Type 13, then two padding bytes round the class
        /// up to 16 for 4-byte alignment.
        /// </summary>
        public uint Fc;
        public float Gain;
        public float Q;
        public byte Bypass;
        public byte Type;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 高/低通滤波器（8字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class Hlpf
    {
        /// <summary>
        /// Fc at 0, Bypass at 4, Type at 5, then two padding bytes make 8 bytes.
        /// </summary>
        public uint Fc;
        public byte Bypass;
        public byte Type;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 均方根压缩/噪音门（24字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class RmsDrc
    {
        /// <summary>
        /// Six 4-byte fields with no padding: 6 × 4 = 24 bytes. ProRmsDrc and ProMcuNg both carry
        /// this same layout.
        /// </summary>
        public uint Attack;
        public uint Hold;
        public uint Knee;
        public uint Release;
        public float Ratio;
        public float Thrd;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 峰值压缩（24字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class PeakDrc
    {
        /// <summary>
        /// Same field order and types as RmsDrc, so the two marshal byte for byte alike; only the
        /// type differs, and ProPeakDrc uses this one.
        /// </summary>
        public uint Attack;
        public uint Hold;
        public uint Knee;
        public uint Release;
        public float Ratio;
        public float Thrd;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 旁通（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class Bypass
    {
        /// <summary>
        /// One 32-bit word. ProBypass carries it for the clip, compressor and noise-gate bypass
        /// lists in DevMess.
        /// </summary>
        public uint BpValue;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 混音点（8字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class Mixer
    {
        /// <summary>
        /// Gain at 0, Mute at 4, Phase at 5, then two padding bytes. The float comes first here,
        /// the reverse of Gain's order, so Mixer and Gain bodies are not interchangeable even
        /// though both are 8 bytes.
        /// </summary>
        public float Gain;
        public byte Mute;
        public byte Phase;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 延时（8字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class Delay
    {
        /// <summary>
        /// Time at 0, Bypass at 4, then three padding bytes bring it to 8.
        /// </summary>
        public float Time;
        public byte Bypass;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 遥控输出开/关时间（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class RemOut
    {
        /// <summary>
        /// Two 16-bit times fill one 4-byte word with no padding.
        /// </summary>
        public ushort TimeOn;
        public ushort TimeOff;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 输出寻址（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class OutMd
    {
        /// <summary>
        /// Four single bytes make one word with no padding.
        /// </summary>
        public byte Chn;
        public byte Site;
        public byte Side;
        public byte Speaker;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 辅助输入模式（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class AuxMd
    {
        /// <summary>
        /// AuxMd, InputMd, InSrcMd, RouteMd, SpdifMd and HiLevelMd each hold one uint Mode and
        /// marshal to the same 4 bytes; only the module type that carries Mode tells them apart.
        /// </summary>
        public uint Mode;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 输入模式（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class InputMd
    {
        public uint Mode;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 音源选择（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class InSrcMd
    {
        public uint Mode;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 路由模式（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class RouteMd
    {
        public uint Mode;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// SPDIF模式（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class SpdifMd
    {
        public uint Mode;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 高电平输入模式（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class HiLevelMd
    {
        public uint Mode;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 延时模式与图形位置（8字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class DelayMd
    {
        /// <summary>
        /// Mode at 0, PX at 4, PY at 6; no padding is needed, so 8 bytes.
        /// </summary>
        public uint Mode;
        public short PX;
        public short PY;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 功放增益（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class Booster
    {
        /// <summary>
        /// A single float, 4 bytes.
        /// </summary>
        public float Value;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// VU电平（4字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class DspVu
    {
        /// <summary>
        /// A single float; ProDspVu carries it back after the header.
        /// </summary>
        public float Level;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 正弦波发生器（12字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class SineWave
    {
        /// <summary>
        /// Freq at 0, Gain at 4, OnOff at 8, then three padding bytes make 12.
        /// </summary>
        public uint Freq;
        public float Gain;
        public byte OnOff;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 噪声发生器（8字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class Noise
    {
        /// <summary>
        /// Gain at 0, OnOff at 4, then three padding bytes make 8; both pink and white noise use
        /// this layout.
        /// </summary>
        public float Gain;
        public byte OnOff;

        public object Clone() { return this.MemberwiseClone(); }
    }

    /// <summary>
    /// 音源混合（16字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class Mix
    {
        /// <summary>
        /// Four 4-byte fields, 16 bytes, no padding.
        /// </summary>
        public uint Mode;
        public float SignalThreshold;
        public float MasterDecayGain;
        public float DecayTime;

        public object Clone() { return this.MemberwiseClone(); }
    }
    #endregion

    #region 模块
    /// <summary>
    /// 增益模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProGain : McuModule
    {
        /// <summary>
        /// Created here so a new module starts with zeroed parameters; Clone calls Gain.Clone() and
        /// throws NullReferenceException if this field has been set to null.
        /// </summary>
        public Gain Gain = new Gain();

        public override object Clone()
        {
            // base.Clone() copies Index, Pindex and the Gain reference. Replacing Gain with its
            // own copy is what keeps a change to the clone from reaching the original.
            ProGain o = (ProGain)base.Clone();
            o.Gain = (Gain)Gain.Clone();
            return o;
        }
    }

    /// <summary>
    /// MCU主路增益模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProMcuGain : McuModule
    {
        /// <summary>
        /// Same layout and cloning as ProGain; only the type differs, and DevMess keeps it in
        /// McuGainList.
        /// </summary>
        public Gain Gain = new Gain();

        public override object Clone()
        {
            ProMcuGain o = (ProMcuGain)base.Clone();
            o.Gain = (Gain)Gain.Clone();
            return o;
        }
    }

    /// <summary>
    /// 均衡器一段模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProPeq : McuModule
    {
        public Peq Peq = new Peq();

        public override object Clone()
        {
            // Only the one Peq is copied; each band of a channel is a separate ProPeq in DevMess's
            // PeqList arrays.
            ProPeq o = (ProPeq)base.Clone();
            o.Peq = (Peq)Peq.Clone();
            return o;
        }
    }

    /// <summary>
    /// 高/低通模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProHlpf : McuModule
    {
        public Hlpf Hlpf = new Hlpf();

        public override object Clone()
        {
            // DevMess uses this type for both HpfList and LpfList, so the body alone does not say
            // which kind of filter it is.
            ProHlpf o = (ProHlpf)base.Clone();
            o.Hlpf = (Hlpf)Hlpf.Clone();
            return o;
        }
    }

    /// <summary>
    /// 均方根压缩模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProRmsDrc : McuModule
    {
        public RmsDrc RmsDrc = new RmsDrc();

        public override object Clone()
        {
            ProRmsDrc o = (ProRmsDrc)base.Clone();
            o.RmsDrc = (RmsDrc)RmsDrc.Clone();
            return o;
        }
    }

    /// <summary>
    /// MCU噪音门模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProMcuNg : McuModule
    {
        /// <summary>
        /// The noise gate reuses the RmsDrc parameter layout, so its body has the same 24 bytes of
        /// parameters as ProRmsDrc.
        /// </summary>
        public RmsDrc RmsDrc = new RmsDrc();

        public override object Clone()
        {
            ProMcuNg o = (ProMcuNg)base.Clone();
            o.RmsDrc = (RmsDrc)RmsDrc.Clone();
            return o;
        }
    }

    /// <summary>
    /// 峰值压缩模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProPeakDrc : McuModule
    {
        public PeakDrc PeakDrc = new PeakDrc();

        public override object Clone()
        {
            ProPeakDrc o = (ProPeakDrc)base.Clone();
            o.PeakDrc = (PeakDrc)PeakDrc.Clone();
            return o;
        }
    }

    /// <summary>
    /// 旁通模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProBypass : McuModule
    {
        /// <summary>
        /// DevMess keeps three separate bypass lists of this one type.
        /// </summary>
        public Bypass Bypass = new Bypass();

        public override object Clone()
        {
            ProBypass o = (ProBypass)base.Clone();
            o.Bypass = (Bypass)Bypass.Clone();
            return o;
        }
    }

    /// <summary>
    /// 混音点模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProMixer : McuModule
    {
        /// <summary>
        /// One mixer point; the whole routing matrix is carried by ProMixers instead.
        /// </summary>
        public Mixer Mixer = new Mixer();

        public override object Clone()
        {
            ProMixer o = (ProMixer)base.Clone();
            o.Mixer = (Mixer)Mixer.Clone();
            return o;
        }
    }

    /// <summary>
    /// 延时模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProDelay : McuModule
    {
        public Delay Delay = new Delay();

        public override object Clone()
        {
            ProDelay o = (ProDelay)base.Clone();
            o.Delay = (Delay)Delay.Clone();
            return o;
        }
    }

    /// <summary>
    /// 遥控输出模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProRemOut : McuModule
    {
        public RemOut RemOut = new RemOut();

        public override object Clone()
        {
            ProRemOut o = (ProRemOut)base.Clone();
            o.RemOut = (RemOut)RemOut.Clone();
            return o;
        }
    }

    /// <summary>
    /// 输入模式模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProInputMode : McuModule
    {
        public InputMd InputMode = new InputMd();

        public override object Clone()
        {
            ProInputMode o = (ProInputMode)base.Clone();
            o.InputMode = (InputMd)InputMode.Clone();
            return o;
        }
    }

    /// <summary>
    /// 辅助输入模式模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProAuxMd : McuModule
    {
        public AuxMd AuxMode = new AuxMd();

        public override object Clone()
        {
            ProAuxMd o = (ProAuxMd)base.Clone();
            o.AuxMode = (AuxMd)AuxMode.Clone();
            return o;
        }
    }

    /// <summary>
    /// 延时模式模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProDelayMd : McuModule
    {
        public DelayMd DelayMd = new DelayMd();

        public override object Clone()
        {
            ProDelayMd o = (ProDelayMd)base.Clone();
            o.DelayMd = (DelayMd)DelayMd.Clone();
            return o;
        }
    }

    /// <summary>
    /// 音源选择模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProInSrc : McuModule
    {
        public InSrcMd InSrcMode = new InSrcMd();

        public override object Clone()
        {
            ProInSrc o = (ProInSrc)base.Clone();
            o.InSrcMode = (InSrcMd)InSrcMode.Clone();
            return o;
        }
    }

    /// <summary>
    /// 功放增益模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProBooster : McuModule
    {
        public Booster Booster = new Booster();

        public override object Clone()
        {
            ProBooster o = (ProBooster)base.Clone();
            o.Booster = (Booster)Booster.Clone();
            return o;
        }
    }

    /// <summary>
    /// VU表模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProDspVu : McuModule
    {
        public DspVu DspVu = new DspVu();

        public override object Clone()
        {
            ProDspVu o = (ProDspVu)base.Clone();
            o.DspVu = (DspVu)DspVu.Clone();
            return o;
        }
    }

    /// <summary>
    /// VU表读取请求（只有模块序号与预设号）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProDspVuGet : McuModule
    {
    }

    /// <summary>
    /// 正弦波模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProSineWave
    {
        /// <summary>
        /// Not an McuModule: the header is a separate McuModule object placed before the
        /// parameters, and DevMess reaches its Pindex through DevModule.
        /// </summary>
        public McuModule DevModule = new McuModule();
        public SineWave SineWave = new SineWave();

        public object Clone()
        {
            // MemberwiseClone copies both references; each is then replaced with its own copy so
            // the clone shares no object with the original.
            ProSineWave o = (ProSineWave)this.MemberwiseClone();
            // DevModule is a plain McuModule, so the virtual Clone returns a value-only copy.
            o.DevModule = (McuModule)DevModule.Clone();
            o.SineWave = (SineWave)SineWave.Clone();
            return o;
        }
    }

    /// <summary>
    /// 粉红噪声模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProPinkNoise
    {
        /// <summary>
        /// Same shape as ProSineWave, with the shared Noise parameters.
        /// </summary>
        public McuModule DevModule = new McuModule();
        public Noise PinkNoise = new Noise();

        public object Clone()
        {
            ProPinkNoise o = (ProPinkNoise)this.MemberwiseClone();
            o.DevModule = (McuModule)DevModule.Clone();
            o.PinkNoise = (Noise)PinkNoise.Clone();
            return o;
        }
    }

    /// <summary>
    /// 白噪声模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProWhiteNoise
    {
        /// <summary>
        /// Same shape as ProPinkNoise; only the type and the field name differ.
        /// </summary>
        public McuModule DevModule = new McuModule();
        public Noise WhiteNoise = new Noise();

        public object Clone()
        {
            ProWhiteNoise o = (ProWhiteNoise)this.MemberwiseClone();
            o.DevModule = (McuModule)DevModule.Clone();
            o.WhiteNoise = (Noise)WhiteNoise.Clone();
            return o;
        }
    }

    /// <summary>
    /// 路由模式模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProRouteMode
    {
        /// <summary>
        /// Same header-plus-parameters shape as ProSineWave.
        /// </summary>
        public McuModule DevModule = new McuModule();
        public RouteMd DevRoute = new RouteMd();

        public object Clone()
        {
            ProRouteMode o = (ProRouteMode)this.MemberwiseClone();
            o.DevModule = (McuModule)DevModule.Clone();
            o.DevRoute = (RouteMd)DevRoute.Clone();
            return o;
        }
    }

    /// <summary>
    /// SPDIF模式模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProSpdifMd
    {
        public McuModule DevModule = new McuModule();
        public SpdifMd SpdifMode = new SpdifMd();

        public object Clone()
        {
            // Both references are replaced after MemberwiseClone, as in the other
            // header-plus-parameters classes.
            ProSpdifMd o = (ProSpdifMd)this.MemberwiseClone();
            o.DevModule = (McuModule)DevModule.Clone();
            o.SpdifMode = (SpdifMd)SpdifMode.Clone();
            return o;
        }
    }

    /// <summary>
    /// 高电平输入模式模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProHiLevel
    {
        public McuModule DevModule = new McuModule();
        public HiLevelMd HiLevelMode = new HiLevelMd();

        public object Clone()
        {
            ProHiLevel o = (ProHiLevel)this.MemberwiseClone();
            o.DevModule = (McuModule)DevModule.Clone();
            o.HiLevelMode = (HiLevelMd)HiLevelMode.Clone();
            return o;
        }
    }

    /// <summary>
    /// 音源混合模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProInSrcMix
    {
        /// <summary>
        /// Same header-plus-parameters shape; the parameters are the 16-byte Mix.
        /// </summary>
        public McuModule DevModule = new McuModule();
        public Mix Mix = new Mix();

        public object Clone()
        {
            ProInSrcMix o = (ProInSrcMix)this.MemberwiseClone();
            o.DevModule = (McuModule)DevModule.Clone();
            o.Mix = (Mix)Mix.Clone();
            return o;
        }
    }

    /// <summary>
    /// 输出寻址模块
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProOutMd
    {
        /// <summary>
        /// DevMess keeps one of these per key in OutModeList.
        /// </summary>
        public McuModule DevModule = new McuModule();
        public OutMd OutMode = new OutMd();

        public object Clone()
        {
            ProOutMd o = (ProOutMd)this.MemberwiseClone();
            o.DevModule = (McuModule)DevModule.Clone();
            o.OutMode = (OutMd)OutMode.Clone();
            return o;
        }
    }
    #endregion

    #region 手工组帧的模块（FrameBuild 逐字节写入）
    /// <summary>
    /// 全部通道延时：Pindex, Count, 0, 0, 然后 Count 个 Delay
    /// </summary>
    [Serializable]
    public class ProDelays
    {
        /// <summary>
        /// Count is a byte, so the header can state at most 255 entries.
        /// </summary>
        public byte Pindex;
        public byte Count;
        public byte Unused1;
        public byte Unused2;
        /// <summary>
        /// Starts empty rather than null, so Clone and loops over DelayList work on a new object.
        /// Count is not updated when this array is replaced.
        /// </summary>
        public Delay[] DelayList = new Delay[0];

        public object Clone()
        {
            // Pindex and Count come over by MemberwiseClone unchanged. The array is rebuilt
            // element by element so the clone owns its Delay objects, and null slots stay null.
            ProDelays o = (ProDelays)this.MemberwiseClone();
            o.DelayList = new Delay[DelayList.Length];
            for (int i = 0; i < DelayList.Length; i++)
                o.DelayList[i] = DelayList[i] == null ? null : (Delay)DelayList[i].Clone();
            return o;
        }
    }

    /// <summary>
    /// 一个通道全部均衡：Pindex, ChnId, Count, 0, 然后 Count 个 Peq
    /// </summary>
    [Serializable]
    public class ProChnPeq
    {
        public byte Pindex;
        public byte ChnId;
        public byte Count;
        public byte Unused2;
        /// <summary>
        /// Starts empty; Count must be set to match when bands are added, as nothing here does it.
        /// </summary>
        public Peq[] EqList = new Peq[0];

        public object Clone()
        {
            // Rebuilt element by element like ProDelays, so editing a band in the clone leaves the
            // original untouched.
            ProChnPeq o = (ProChnPeq)this.MemberwiseClone();
            o.EqList = new Peq[EqList.Length];
            for (int i = 0; i < EqList.Length; i++)
                o.EqList[i] = EqList[i] == null ? null : (Peq)EqList[i].Clone();
            return o;
        }
    }

    /// <summary>
    /// 混音矩阵：Mindex, 0, 0, 0, 然后每个输出一个 u16（各位为输入）
    /// </summary>
    [Serializable]
    public class ProMixers
    {
        public byte Mindex;
        public byte Unused1;
        public byte Unused2;
        public byte Unused3;
        /// <summary>
        /// A u16 has 16 bits, so one output entry can mark at most 16 inputs.
        /// </summary>
        public ushort[] MixList = new ushort[0];

        public object Clone()
        {
            ProMixers o = (ProMixers)this.MemberwiseClone();
            // ushort is a value type, so Array.Clone already copies the values and the two MixList
            // arrays are independent.
            o.MixList = (ushort[])MixList.Clone();
            return o;
        }
    }
    #endregion

    #region 请求/应答
    /// <summary>
    /// 设备信息（功能号3的应答，20字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public class ProDevInf
    {
        /// <summary>
        /// ProId at 0, DevAddr at 2, DevVer at 4 to 7, DevDate at 8 to 19: 2 + 2 + 4 + 12 = 20
        /// bytes. ByValTStr keeps room for a terminator, so up to 11 characters fit and a
        /// 10-character yyyy-MM-dd date fits.
        /// </summary>
        public ushort ProId;
        public ushort DevAddr;
        public DevVer DevVer = new DevVer();
        /// <summary>
        /// 日期 yyyy-MM-dd
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string DevDate = "";
    }

    /// <summary>
    /// 硬件版本
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class DevVer
    {
        /// <summary>
        /// Four single bytes make one word.
        /// </summary>
        public byte Rev1;
        public byte Rev2;
        public byte Rev3;
        public byte Rev4;
    }

    /// <summary>
    /// 预设信息（功能号7的应答）：开机预设、各位表示存在的预设、当前预设
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProPresetInfo
    {
        /// <summary>
        /// Three words, 12 bytes. A 32-bit Valid has room for exactly as many flags as DevMess's 32
        /// preset slots.
        /// </summary>
        public uint StartUp;
        public uint Valid;
        public uint Current;
    }

    /// <summary>
    /// 预设信息获取（无数据体）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProPresetInfoGet
    {
    }

    /// <summary>
    /// 设备搜索（无数据体）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProBroadcast
    {
    }

    /// <summary>
    /// 在线测试
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProOnlineTest
    {
        /// <summary>
        /// One reserved word, so the request body is 4 bytes rather than empty.
        /// </summary>
        public uint Reserved;
    }

    /// <summary>
    /// 预设保存/名称获取：预设号与20个字符的名称
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public class ProPresetSave
    {
        /// <summary>
        /// PresetNo takes 4 bytes, then PresetName marshals as 20 ANSI bytes under CharSet.Ansi, 24
        /// bytes in all; the field is declared for exactly 20 elements.
        /// </summary>
        public uint PresetNo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public char[] PresetName = new char[20];

        public object Clone()
        {
            ProPresetSave o = (ProPresetSave)this.MemberwiseClone();
            // char[].Clone copies the characters, so renaming the clone leaves the original's name
            // intact.
            o.PresetName = (char[])PresetName.Clone();
            return o;
        }
    }

    /// <summary>
    /// 预设调用/开机预设
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProPresetLoad
    {
        /// <summary>
        /// One word holding the preset number.
        /// </summary>
        public uint LoadNo;
    }

    /// <summary>
    /// 预设录入：SaveFlag 1=开始写预设 2=结束
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProPresetCopy
    {
        /// <summary>
        /// Two words, 8 bytes.
        /// </summary>
        public uint PresetNo;
        public uint SaveFlag;
    }

    /// <summary>
    /// 通道EQ复位
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProEqRest
    {
        /// <summary>
        /// Channel sits in the first byte and the three unused bytes keep the body one word long.
        /// </summary>
        public byte Channel;
        public byte Unused1;
        public byte Unused2;
        public byte Unused3;
    }

    /// <summary>
    /// 通道EQ全部旁通
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProEqBp
    {
        /// <summary>
        /// Channel then Bypass, then two unused bytes: 4 bytes.
        /// </summary>
        public byte Channel;
        public byte Bypass;
        public byte Unused1;
        public byte Unused2;
    }

    /// <summary>
    /// 设备密码（8字节，不足补0）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class ProDevPassword
    {
        /// <summary>
        /// A fixed 8-byte field, so at most 8 bytes of password fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Pw = new byte[8];

        public override string ToString()
        {
            // Decodes with the platform's default encoding and trims only trailing NUL characters.
            // For example, the bytes of "1234" followed by four zeros give "1234", while a zero
            // byte in the middle stays in the string.
            return Encoding.Default.GetString(Pw).TrimEnd('\0');
        }
    }
    #endregion
}
