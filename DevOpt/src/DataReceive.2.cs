/*
 * Decodes frames received from devices into the in-memory device model and publishes static
 * notification events. The frame layout used here is an 8-byte header, a payload, and 4 trailing
 * bytes. GetBaseMode reads the product ID and function index from the header, and the mode index
 * from bytes 8–9. RestoreAudio does the routing: it finds the device's DevMess and definition
 * table by GUID in CSysMess.ProjectDt, matches a row by mode index and function code, and passes
 * the frame to the helper for that module. Multi-byte fields are read with BitConverter in host
 * byte order.
 */
using System.Data;
using System;

namespace DevOpt
{
    public class DataReceive
    {
        /// <summary>
        /// Backing delegate fields for the public events below. Each is null until a handler
        /// subscribes, and each is shared by every caller in the process because everything in this
        /// class is static.
        /// </summary>
        private static RecEvents OnLineStateEvents;
        private static RecEvents ModAddrEventsEvents;

        private static NewEvents AddDeviceEventsEvents;
        private static NewEvents InitiEventsEvents;

        private static AckEvents RecAckEventsEvents;

        private static VuEvents DspVuEventsEvents;
        private static TemperatureEvent RefreshTemperatureEventEvents;


        /// <summary>
        /// These add and remove accessors update the backing field without a lock, so subscriptions
        /// made from several threads at once are not lost. The same pattern repeats for every event
        /// in this class.
        /// </summary>
        public static event RecEvents OnLineState
        {
            add
            {
                // Snapshot of the current invocation list. Delegate.Combine and Delegate.Remove
                // return new delegates and leave this one unchanged.
                RecEvents onLineStateEvents = OnLineStateEvents;
                RecEvents recEvents;
                do
                {
                    recEvents = onLineStateEvents;
                    RecEvents value2 = (RecEvents)System.Delegate.Combine(recEvents, value);
                    // CompareExchange stores the new list only if the field still holds the
                    // snapshot, and it returns what the field held. If another thread changed the
                    // field meanwhile, the returned value differs from recEvents and the loop
                    // retries from it.
                    onLineStateEvents = System.Threading.Interlocked.CompareExchange<RecEvents>(ref OnLineStateEvents, value2, recEvents);
                }
                while (onLineStateEvents != recEvents);
            }
            // Removing a handler that was never added leaves the list unchanged. Removing the last
            // handler sets the field back to null.
            remove
            {
                RecEvents onLineStateEvents = OnLineStateEvents;
                RecEvents recEvents;
                do
                {
                    recEvents = onLineStateEvents;
                    RecEvents value2 = (RecEvents)System.Delegate.Remove(recEvents, value);
                    onLineStateEvents = System.Threading.Interlocked.CompareExchange<RecEvents>(ref OnLineStateEvents, value2, recEvents);
                }
                while (onLineStateEvents != recEvents);
            }
        }
        public static event RecEvents ModAddrEvents
        {
            add
            {
                RecEvents modAddrEvents = ModAddrEventsEvents;
                RecEvents recEvents;
                do
                {
                    recEvents = modAddrEvents;
                    RecEvents value2 = (RecEvents)System.Delegate.Combine(recEvents, value);
                    modAddrEvents = System.Threading.Interlocked.CompareExchange<RecEvents>(ref ModAddrEventsEvents, value2, recEvents);
                }
                while (modAddrEvents != recEvents);
            }
            remove
            {
                RecEvents modAddrEvents = ModAddrEventsEvents;
                RecEvents recEvents;
                do
                {
                    recEvents = modAddrEvents;
                    RecEvents value2 = (RecEvents)System.Delegate.Remove(recEvents, value);
                    modAddrEvents = System.Threading.Interlocked.CompareExchange<RecEvents>(ref ModAddrEventsEvents, value2, recEvents);
                }
                while (modAddrEvents != recEvents);
            }
        }

        public static event NewEvents AddDeviceEvents
        {
            add
            {
                NewEvents addDeviceEventsEvents = AddDeviceEventsEvents;
                NewEvents recEvents;
                do
                {
                    recEvents = addDeviceEventsEvents;
                    NewEvents value2 = (NewEvents)System.Delegate.Combine(recEvents, value);
                    addDeviceEventsEvents = System.Threading.Interlocked.CompareExchange<NewEvents>(ref AddDeviceEventsEvents, value2, recEvents);
                }
                while (addDeviceEventsEvents != recEvents);
            }
            remove
            {
                NewEvents addDeviceEventsEvents = AddDeviceEventsEvents;
                NewEvents recEvents;
                do
                {
                    recEvents = addDeviceEventsEvents;
                    NewEvents value2 = (NewEvents)System.Delegate.Remove(recEvents, value);
                    addDeviceEventsEvents = System.Threading.Interlocked.CompareExchange<NewEvents>(ref AddDeviceEventsEvents, value2, recEvents);
                }
                while (addDeviceEventsEvents != recEvents);
            }
        }

        public static event NewEvents InitiEvents
        {
            add
            {
                NewEvents initiEventsEvents = InitiEventsEvents;
                NewEvents recEvents;
                do
                {
                    recEvents = initiEventsEvents;
                    NewEvents value2 = (NewEvents)System.Delegate.Combine(recEvents, value);
                    initiEventsEvents = System.Threading.Interlocked.CompareExchange<NewEvents>(ref InitiEventsEvents, value2, recEvents);
                }
                while (initiEventsEvents != recEvents);
            }
            remove
            {
                NewEvents initiEventsEvents = InitiEventsEvents;
                NewEvents recEvents;
                do
                {
                    recEvents = initiEventsEvents;
                    NewEvents value2 = (NewEvents)System.Delegate.Remove(recEvents, value);
                    initiEventsEvents = System.Threading.Interlocked.CompareExchange<NewEvents>(ref InitiEventsEvents, value2, recEvents);
                }
                while (initiEventsEvents != recEvents);
            }
        }


        public static event AckEvents RecAckEvents
        {
            add
            {
                AckEvents recAckEventsEvents = RecAckEventsEvents;
                AckEvents recEvents;
                do
                {
                    recEvents = recAckEventsEvents;
                    AckEvents value2 = (AckEvents)System.Delegate.Combine(recEvents, value);
                    recAckEventsEvents = System.Threading.Interlocked.CompareExchange<AckEvents>(ref RecAckEventsEvents, value2, recEvents);
                }
                while (recAckEventsEvents != recEvents);
            }
            remove
            {
                AckEvents recAckEventsEvents = RecAckEventsEvents;
                AckEvents recEvents;
                do
                {
                    recEvents = recAckEventsEvents;
                    AckEvents value2 = (AckEvents)System.Delegate.Remove(recEvents, value);
                    recAckEventsEvents = System.Threading.Interlocked.CompareExchange<AckEvents>(ref RecAckEventsEvents, value2, recEvents);
                }
                while (recAckEventsEvents != recEvents);
            }
        }

        /// <summary>
        /// DspVuEvents is raised by the VU branch of RestoreAudio after all level values have been
        /// written.
        /// </summary>
        public static event VuEvents DspVuEvents
        {
            add
            {
                VuEvents dspVuEventsEvents = DspVuEventsEvents;
                VuEvents recEvents;
                do
                {
                    recEvents = dspVuEventsEvents;
                    VuEvents value2 = (VuEvents)System.Delegate.Combine(recEvents, value);
                    dspVuEventsEvents = System.Threading.Interlocked.CompareExchange<VuEvents>(ref DspVuEventsEvents, value2, recEvents);
                }
                while (dspVuEventsEvents != recEvents);
            }
            remove
            {
                VuEvents dspVuEventsEvents = DspVuEventsEvents;
                VuEvents recEvents;
                do
                {
                    recEvents = dspVuEventsEvents;
                    VuEvents value2 = (VuEvents)System.Delegate.Remove(recEvents, value);
                    dspVuEventsEvents = System.Threading.Interlocked.CompareExchange<VuEvents>(ref DspVuEventsEvents, value2, recEvents);
                }
                while (dspVuEventsEvents != recEvents);
            }
        }

        public static event TemperatureEvent RefreshTemperatureEvent
        {
            add
            {
                TemperatureEvent refreshTemperatureEventEvents = RefreshTemperatureEventEvents;
                TemperatureEvent recEvents;
                do
                {
                    recEvents = refreshTemperatureEventEvents;
                    TemperatureEvent value2 = (TemperatureEvent)System.Delegate.Combine(recEvents, value);
                    refreshTemperatureEventEvents = System.Threading.Interlocked.CompareExchange<TemperatureEvent>(ref RefreshTemperatureEventEvents, value2, recEvents);
                }
                while (refreshTemperatureEventEvents != recEvents);
            }
            remove
            {
                TemperatureEvent refreshTemperatureEventEvents = RefreshTemperatureEventEvents;
                TemperatureEvent recEvents;
                do
                {
                    recEvents = refreshTemperatureEventEvents;
                    TemperatureEvent value2 = (TemperatureEvent)System.Delegate.Remove(recEvents, value);
                    refreshTemperatureEventEvents = System.Threading.Interlocked.CompareExchange<TemperatureEvent>(ref RefreshTemperatureEventEvents, value2, recEvents);
                }
                while (refreshTemperatureEventEvents != recEvents);
            }
        }

        /// <summary>
        /// RecEvents and VuEvents pass only the device key. NewEvents adds the decoded BaseMode and
        /// ProDevInf, AckEvents adds a uint error value, and TemperatureEvent carries no arguments.
        /// </summary>
        public delegate void RecEvents(string key);
        public delegate void NewEvents(string key, BaseMode bm, ProDevInf inf);
        public delegate void AckEvents(string key, uint err);
        public delegate void TemperatureEvent();
        public delegate void VuEvents(string key);


        /// <summary>
        /// 获取设备公共基础设备信息
        /// </summary>
        /// <param name="bas">基础设备信息结构</param>
        /// <param name="mdindex">模式档位索引</param>
        /// <param name="frame">帧</param>
        /// <returns></returns>
        public static int GetBaseMode(BaseMode bas, ref ushort mdindex, byte[] frame)
        {
            // Bytes 2–3 become ProductID and bytes 4–5 become FunIndex. In host byte order on a
            // little-endian machine, frame[2] is the low byte, so 0x34 followed by 0x12 gives
            // 0x1234. A frame shorter than 6 bytes throws on indexing.
            byte[] idbytes = new byte[] { frame[2], frame[3] };
            bas.ProductID = BitConverter.ToUInt16(idbytes, 0);

            byte[] md = new byte[] { frame[4], frame[5] };
            bas.FunIndex = BitConverter.ToUInt16(md, 0);
            // A frame of 12 bytes or fewer holds only the 8-byte header and the 4 trailing bytes,
            // so no mode index is present and mdindex is reported as 0. Longer frames carry it in
            // bytes 8–9.
            if (frame.Length > 12)
            {
                byte[] mdnum = new byte[] { frame[8], frame[9] };
                mdindex = BitConverter.ToUInt16(mdnum, 0);
            }
            else
            {
                mdindex = 0;
            }

            // The return value is the marshalled size of the BaseMode plus 8, an offset counted
            // past the 8-byte header.
            return System.Runtime.InteropServices.Marshal.SizeOf(bas) + 8;
        }

        /// <summary>
        /// Decodes a run of 16-byte equaliser entries for one output channel into dm.PeqList.
        /// </summary>
        private static void RestoreChnEq(DevMess dm, byte[] frame)
        {
            int m_offset = 8;
            // Because of the pre-increments, the output number is read from frame[9] and the entry
            // count from frame[10]. m_offset then moves from 10 to 12, where the first entry
            // starts.
            byte m_out = frame[++m_offset];
            byte m_count = frame[++m_offset];

            // An output number of 2 selects the key "Out2".
            string m_channel = "Out" + m_out;
            m_offset += 2;

            int len = 16;
            // The count is capped by what fits in the frame. With a 60-byte frame and a count of
            // 5, (60 − 12) / 16 = 3, so only three entries are decoded. The channel's list must
            // hold at least that many entries.
            int count = Math.Min((int)m_count, (frame.Length - m_offset) / len);
            for (int i = 0; i < count; ++i)
            {
                byte[] frameout = new byte[len];
                Array.Copy(frame, m_offset + i * len, frameout, 0, len);
                // Each 16-byte slice is passed to ObjHelper.RawDeserialize together with the
                // current Peq, and the returned object replaces the stored one.
                dm.PeqList[m_channel][i].Peq =
                        (Peq)ObjHelper.RawDeserialize(frameout, dm.PeqList[m_channel][i].Peq);
            }
        }

        /// <summary>
        /// Follows the same scheme as RestoreChnEq, but for 8-byte delay entries whose channel key
        /// comes from the entry index: entry 0 goes to "Out0", entry 1 to "Out1", and so on.
        /// </summary>
        private static void RestoreDelays(DevMess dm, byte[] frame)
        {
            int m_offset = 8;
            // The count is read from frame[9]. Adding 3 then skips bytes 10–11, so the entries
            // start at byte 12.
            byte m_count = frame[++m_offset];

            string m_channel = "Out";
            m_offset += 3;

            int len = 8;
            // A 36-byte frame fits (36 − 12) / 8 = 3 entries, however large the stated count.
            int count = Math.Min((int)m_count, (frame.Length - m_offset) / len);
            for (int i = 0; i < count; ++i)
            {
                byte[] frameout = new byte[len];
                Array.Copy(frame, m_offset + i * len, frameout, 0, len);
                dm.DelayList[m_channel + i].Delay =
                        (Delay)ObjHelper.RawDeserialize(frameout, dm.DelayList[m_channel + i].Delay);
            }
        }


        #region ByteChange

        /// <summary>
        /// RestoreAudio uses this for fixed-layout modules. The payload is everything between the
        /// 8-byte header and the last 4 bytes, so a 20-byte frame yields bytes 8–15. A frame
        /// shorter than 12 bytes gives a negative array length and throws.
        /// </summary>
        private static void RestoreObject<T>(T obj, byte[] frame)
        {
            byte[] payload = new byte[frame.Length - 12];
            Array.Copy(frame, 8, payload, 0, frame.Length - 12);

            obj = (T)ObjHelper.RawDeserialize(payload, obj);
        }

        /// <summary>
        /// Reads one 4-byte float at the caller's offset into the VU level.
        /// </summary>
        private static void RestoreDspVu(ProDspVu Vu, byte[] frame, int m_offset)
        {
            Vu.DspVu.Level = BitConverter.ToSingle(frame, m_offset);
        }

        /// <summary>
        /// Reads three consecutive uint32 values: the start-up preset at m_offset, the valid-preset
        /// bit mask at m_offset+4, and the current preset at m_offset+8. The compound assignments
        /// inside the argument lists move m_offset forward before each read.
        /// </summary>
        private static void RestorePreset(DevMess dm, byte[] frame, int m_offset)
        {
            dm.PresetInfo.StartUp = BitConverter.ToUInt32(frame, m_offset);
            dm.BootPreset = dm.PresetInfo.StartUp;

            dm.PresetInfo.Valid = BitConverter.ToUInt32(frame, m_offset += 4);
            dm.PresetInfo.Current = BitConverter.ToUInt32(frame, m_offset += 4);
            dm.CurrentPreset = dm.PresetInfo.Current;
            // The Valid mask is expanded into PresetFlag only after all three fields are stored.
            JudgeBits(dm.PresetInfo.Valid, dm);
        }

        /// <summary>
        /// Writes one 0 or 1 per bit of flagbit into PresetFlag, with bit i going to index i. For
        /// example, 5 (binary 101) gives 1, 0, 1 followed by 29 zeros. PresetFlag must have at
        /// least 32 elements.
        /// </summary>
        private static void JudgeBits(uint flagbit, DevMess dm)
        {
            uint flag = 1;

            for (byte i = 0; i < 32; i++)
            {
                uint flagbit1 = flagbit >> i;
                uint param = flagbit1 & flag;
                dm.PresetFlag[i] = Convert.ToByte(param);
            }
        }

        /// <summary>
        /// PresetNo is the uint32 at m_offset. Adding 3 and then pre-incrementing before each read
        /// places the 20 name bytes at m_offset+4 through m_offset+23, directly after the number.
        /// </summary>
        private static void RestorePresetName(ProPresetSave r_presetNameGet, byte[] frame, int m_offset)
        {
            r_presetNameGet.PresetNo = BitConverter.ToUInt32(frame, m_offset);
            m_offset += 3;
            for (int i = 0; i < 20; i++)
            {
                // Each byte becomes the char with that code. No text encoding is applied, so
                // multi-byte characters are not decoded.
                r_presetNameGet.PresetName[i] = Convert.ToChar(frame[++m_offset]);
            }
        }

        /// <summary>
        /// The index byte is at 8 and three unused bytes sit at 9–11. After them comes one 2-byte
        /// value per MixList element, starting at 12. The element count comes from MixList.Length,
        /// not from the frame, so a 4-element list reads bytes 12–19 and needs a frame of at least
        /// 20 bytes.
        /// </summary>
        private static void RestoreMixs(ProMixers mix, byte[] data)
        {
            int len = 8;
            mix.Mindex = data[len];
            mix.Unused1 = data[++len];
            mix.Unused2 = data[++len];
            mix.Unused3 = data[++len];
            for (int i = 0; i < mix.MixList.Length; ++i)
            {
                // Array initialiser elements are evaluated left to right, so element 0 is built
                // from data[12] then data[13].
                byte[] chn = new byte[] { data[++len], data[++len] };
                mix.MixList[i] = BitConverter.ToUInt16(chn, 0);
            }
        }

        /// <summary>
        /// 根据GUID 缓存里的定义 还原 单个模块的数据 处理核心部分 缓存里没有的 下面的模块结构对象就不会更新
        /// </summary>
        /// <param name="key">GUID 对应前面定义传过来的</param>
        /// <param name="mdindex">模式档位索引</param>
        /// <param name="frame">读取到返回接收到的全帧数据</param>
        /// <param name="offset">读取到返回当前所在位置</param>
        private static void RestoreAudio(string key, ushort mdindex, byte[] frame, int offset, ushort funget)
        {
            // Single quotes in the key are doubled so that it stays one literal inside the
            // DataTable filter expression. If no project row matches, fr1[0] throws.
            DataRow[] fr1 = CSysMess.ProjectDt.Select("guid='" + (key == null ? key : key.Replace("'", "''")) + "'");
            DevMess m_Dev = fr1[0]["mess"] as DevMess;
            // The "mess" column holds the device model. The "dt" column holds the table that maps
            // each mode index and function code to a module and channel.
            DataTable Device = fr1[0]["dt"] as DataTable;

            DataTable dataSource = Device;
            DataRow[] find = dataSource.Select(string.Concat(new object[]
			{
				"mdindex='",
                mdindex,
				"' and funget='",
				funget,
				"'"
			}));
            // A frame with no matching definition row leaves the device model untouched.
            if (find.Length == 0)
            {
                return;
            }
            string module = find[0]["module"].ToString();
            string text = find[0]["channel"].ToString();
            int num = 0;

            // The "xh" value is used only by the PEQ branch. If it is not a number, TryParse
            // leaves num at 0.
            int.TryParse(find[0]["xh"].ToString(), out num);
            // The module name selects the target object. Many cases index a per-module collection
            // by the channel text, while others write a single device-wide object. A module name
            // not listed here falls through, and nothing is updated.
            switch (module)
            {

                case "GAIN":
                    RestoreObject<ProGain>(m_Dev.GainList[text], frame);
                    return;
                case "MCUGAIN":
                    RestoreObject<ProMcuGain>(m_Dev.McuGainList[text], frame);
                    return;
                case "REMOUT":
                    RestoreObject<ProRemOut>(m_Dev.RemOutList[text], frame);
                    return;
                case "PEQ":
                    // Only the first PEQ entry of channel Out0 is restored through this path. Rows
                    // for other channels or entries return without any change.
                    if (text == "Out0" && 0 == num)
                    {
                        RestoreObject<ProPeq>(m_Dev.PeqList[text][num], frame);
                    }
                    return;
                case "HPF":
                    RestoreObject<ProHlpf>(m_Dev.HpfList[text], frame);
                    return;
                case "LPF":
                    RestoreObject<ProHlpf>(m_Dev.LpfList[text], frame);
                    return;
                case "RMS_DRC":
                    RestoreObject<ProRmsDrc>(m_Dev.CompList[text], frame);
                    return;
                case "PEAK_DRC":
                    RestoreObject<ProPeakDrc>(m_Dev.ClipList[text], frame);
                    return;
                case "PEAK_DRC_BPS":
                    RestoreObject<ProBypass>(m_Dev.ClipBypassList[text], frame);
                    return;
                case "COMP_BPS":
                    RestoreObject<ProBypass>(m_Dev.CompBypassList[text], frame);
                    return;
                case "NG":
                    RestoreObject<ProMcuNg>(m_Dev.NoiseGateList[text], frame);
                    return;
                case "NG_BPS":
                    RestoreObject<ProBypass>(m_Dev.NgBypassList[text], frame);
                    return;
                case "MIXER":
                    RestoreObject<ProMixer>(m_Dev.MixerList[text], frame);
                    return;
                case "DELAY":
                    RestoreObject<ProDelay>(m_Dev.DelayList[text], frame);
                    return;
                case "DELAYMODE":
                    RestoreObject<ProDelayMd>(m_Dev.DelayMode, frame);
                    return;
                case "IN_MODE":
                    RestoreObject<ProInputMode>(m_Dev.InputMode, frame);
                    return;
                case "SINE_WAVE":
                    RestoreObject<ProSineWave>(m_Dev.DevSineWave, frame);
                    return;
                case "PINK_NOISE":
                    RestoreObject<ProPinkNoise>(m_Dev.DevPinkNoise, frame);
                    return;
                case "WHITE_NOISE":
                    RestoreObject<ProWhiteNoise>(m_Dev.DevWhiteNoise, frame);
                    return;
                case "MODE":
                    RestoreObject<ProRouteMode>(m_Dev.RouteMode, frame);
                    return;
                case "SOURCE_SELECT":
                    RestoreObject<ProInSrc>(m_Dev.InSrcMode, frame);
                    return;
                case "MIX":
                    RestoreObject<ProInSrcMix>(m_Dev.InSrcMix, frame);
                    return;
                case "HIMODE":
                    RestoreObject<ProHiLevel>(m_Dev.HiLevelMode, frame);
                    return;
                case "AUXMODE":
                    RestoreObject<ProAuxMd>(m_Dev.AuxMode, frame);
                    return;
                case "OUTMODE":
                    RestoreObject<ProOutMd>(m_Dev.OutModeList[text], frame);
                    return;
                case "SPDIFMODE":
                    RestoreObject<ProSpdifMd>(m_Dev.SPDIFMd, frame);
                    return;
                case "BOOSTER":
                    RestoreObject<ProBooster>(m_Dev.BoosterList[text], frame);
                    return;
                case "MIXERS":
                    // MIXERS is decoded field by field by RestoreMixs instead of through
                    // RestoreObject.
                    RestoreMixs(m_Dev.Mixs, frame);
                    return;
                case "VU":
                    // While CSysMess.IsReadVu is false, VU frames are ignored, so neither the
                    // levels nor DspVuEvents fire.
                    if (!CSysMess.IsReadVu)
                        return;

                    int m_offset = 0;
                    // Levels are 4-byte floats starting at byte 12, one per DspVuList key in
                    // enumeration order: the first key reads byte 12, the second 16, the third 20.
                    // The frame must be long enough to cover every key.
                    foreach (var item in m_Dev.DspVuList.Keys)
                    {
                        RestoreDspVu(m_Dev.DspVuList[item], frame, 12 + m_offset * 4);
                        m_offset++;
                    }

                    // The delegate is copied to a local before the null check. A handler removed
                    // on another thread after the check therefore cannot leave a null to invoke.
                    // Handlers receive the device key.
                    VuEvents vuHandlers = DataReceive.DspVuEventsEvents;
                    if (null != vuHandlers)
                    {
                        vuHandlers(key);
                    }
                    return;
            }
        }

        #endregion
    }
}
