/*
 * Decodes reply frames from DSP devices, writes their contents into the device's DevMess held in
 * CSysMess.ProjectDt, and notifies listeners through static events. MReceiveData is the entry
 * point: it finds the device row by guid, reads the header with GetBaseMode, and switches on the
 * function index to a Restore helper. As read here, a frame has product id, address and function
 * index at bytes 1 to 3 and a body from byte 8, and frames longer than 12 bytes carry a module
 * index in bytes 8 and 9. RestoreAudio routes audio-module replies through the device's module
 * table to the matching parameter object.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data;

namespace DevOpt
{
    public class DataReceive
    {
        public delegate void RecEvents(string key);     
        /// <summary>
        /// Raised only when a link-status reply turns an offline device online, so repeated status
        /// replies do not fire it again.
        /// </summary>
        public static event RecEvents OnLineState; 
        public static event RecEvents ModAddrEvents;        
        public delegate void NewEvents(string key, BaseMode bm, ProDevInf inf);       
        public static event NewEvents AddDeviceEvents;     
        public static event NewEvents InitiEvents;      
        public delegate void AckEvents(string key, uint err);      
        /// <summary>
        /// Carries the device key and an error code: the ACK branch passes the code from the frame
        /// body, and every read branch passes 0.
        /// </summary>
        public static event AckEvents RecAckEvents;        
        public delegate void VuEvents(string key);    
        /// <summary>
        /// Raised from RestoreAudio after the VU levels are refreshed, and only while
        /// CSysMess.IsReadVu is set.
        /// </summary>
        public static event VuEvents DspVuEvents;     
        public delegate void TemperatureEvent();    
        public static event TemperatureEvent RefreshTemperatureEvent;     

        /// <summary>
        /// Fills the header fields of bas from bytes 1 to 3 and sets mdindex from bytes 8 and 9 in
        /// machine byte order; for example, bytes 0x05 and 0x01 give 0x0105 = 261 on a
        /// little-endian machine.
        /// </summary>
        public static int GetBaseMode(BaseMode bas, ref ushort mdindex, byte[] frame)
        {
            bas.ProductID = frame[1];
            bas.DevAddr = frame[2];
            bas.FunIndex = frame[3];

            // Frames of 12 bytes or fewer have no room for a module index, so mdindex falls back
            // to 0.
            if (frame.Length > 12)
            {
                byte[] bytes = new byte[2];
                bytes[0] = frame[8];
                bytes[1] = frame[9];

                mdindex = BitConverter.ToUInt16(bytes, 0);
            }
            else
            { mdindex = 0; }
            
            return (Marshal.SizeOf(bas) + 8);           
        }

        /// <summary>
        /// 解析设备返回的一帧（已校验），更新该设备的 DevMess 并触发相应事件
        /// </summary>
        /// <param name="key">设备键(guid)</param>
        /// <param name="frame">完整的返回帧</param>
        public static void MReceiveData(string key, byte[] frame)
        {
            try
            {
                if (CSysMess.ProjectDt == null) return;
                // Single quotes in the key are doubled so the key cannot break the DataTable
                // filter expression; a null key becomes an empty filter value.
                DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + (key ?? "").Replace("'", "''") + "'");
                // A reply from a device with no project row or no DevMess is dropped without
                // raising any event.
                if (rows.Length == 0) return;
                DevMess dm = rows[0]["mess"] as DevMess;
                if (dm == null) return;

                BaseMode bm = new BaseMode();
                ushort mdindex = 0;
                GetBaseMode(bm, ref mdindex, frame);
                int offset = 8; //数据体起始位置

                switch (bm.FunIndex)
                {
                    case CFunIndex.PL_FUN_ACK:
                        // Replies shorter than 16 bytes report error 0; otherwise the code is the
                        // 32-bit value at body offset 8.
                        uint err = frame.Length >= 16 ? BitConverter.ToUInt32(frame, offset) : 0;
                        if (RecAckEvents != null) RecAckEvents(key, err);
                        break;

                    case CFunIndex.PL_FUN_LINK_STATUS_GET:
                        if (!dm.Online)
                        {
                            dm.Online = true;
                            if (OnLineState != null) OnLineState(key);
                        }
                        break;

                    case CFunIndex.PL_FUN_DEV_INFO_GET:
                        ProDevInf inf = new ProDevInf();
                        RestoreObject<ProDevInf>(inf, frame, offset);
                        if (InitiEvents != null) InitiEvents(key, bm, inf);
                        break;

                    case CFunIndex.PL_FUN_AM_GET:
                    case CFunIndex.FUN_MCU_GET:
                        // RestoreAudio looks the device up again by key and picks the target
                        // parameter object from mdindex and the function index.
                        RestoreAudio(key, mdindex, frame, offset, bm.FunIndex);
                        // 返回帧带回的预设号（数据体第 3、4 字节）不留在模型里，模型的 Pindex 始终跟随 PresetIndex
                        if (BitConverter.ToUInt16(frame, offset + 2) != dm.PresetIndex) dm.PresetIndex = dm.PresetIndex;
                        if (RecAckEvents != null) RecAckEvents(key, 0);
                        break;

                    case CFunIndex.PL_FUN_PRESET_INFO_GET:
                        RestorePreset(dm, frame, offset);
                        if (RecAckEvents != null) RecAckEvents(key, 0);
                        break;

                    case CFunIndex.PL_FUN_GET_PRESET_NAME:
                        ProPresetSave pss = new ProPresetSave();
                        RestorePresetName(pss, frame, offset);
                        // The preset number from the frame is checked against ArchiveNames so an
                        // out-of-range number is ignored.
                        if (pss.PresetNo < dm.ArchiveNames.Length)
                            dm.ArchiveNames[pss.PresetNo] = new string(pss.PresetName).TrimEnd('\0', ' ');
                        if (RecAckEvents != null) RecAckEvents(key, 0);
                        break;

                    case CFunIndex.FUN_CHANNEL_PEQ_GET:
                        RestoreChnEq(dm, frame);
                        if (RecAckEvents != null) RecAckEvents(key, 0);
                        break;

                    case CFunIndex.FUN_DELAYS_GET:
                        RestoreDelays(dm, frame);
                        if (RecAckEvents != null) RecAckEvents(key, 0);
                        break;

                    case CFunIndex.FUN_PASSWORD_GET:
                        RestoreObject<ProDevPassword>(dm.PassWord, frame, offset);
                        if (RecAckEvents != null) RecAckEvents(key, 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a read past the end of a short frame, is logged and the
                // frame is dropped, so no event fires for it.
                WinCtls.LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        /// <summary>
        /// Reads the output channel from byte 9 and the PEQ count from byte 10, then deserializes
        /// 16-byte PEQ records starting at byte 12 into the list for "Out" plus the channel number.
        /// </summary>
        private static void RestoreChnEq(DevMess dm, byte[] frame)
        {
            int m_offset = 8;

            byte chn = frame[++m_offset];

            byte nParaNbr = frame[++m_offset];
            string ostr = "Out" + chn;
            m_offset += 2;

            int peqSize = 16; //Peq表格尺寸

            // The count is clamped to the bands in the model and to the whole records the frame
            // holds; for example, a 60-byte frame with count 5 and 10 bands gives (60 - 12) / 16 =
            // 3 records.
            int nCount = Math.Min((int)nParaNbr, dm.PeqList[ostr].Count());
            nCount = Math.Min(nCount, (frame.Length - m_offset) / peqSize);

            for (int i = 0; i < nCount; i++)
            {
                byte[] bytes = new byte[peqSize];
                Array.Copy(frame, m_offset + i * peqSize, bytes, 0, peqSize);

                // Record i goes to band i, so the device's band order must match the PeqList
                // order.
                dm.PeqList[ostr][i].Peq = (Peq)ObjHelper.RawDeserialize(bytes, dm.PeqList[ostr][i].Peq);
            }
        }

        /// <summary>
        /// Reads a delay count from byte 9, then 8-byte delay records from byte 12, record i going
        /// to key "Out" plus i.
        /// </summary>
        private static void RestoreDelays(DevMess dm, byte[] frame)
        {          
            int m_offset = 8;

            byte nDevNbr = frame[++m_offset];

            string ostr = "Out";
            m_offset += 3;

            int delaySize = 8; //通道延迟时间

            // For example, count 4 in a 40-byte frame gives min(4, (40 - 12) / 8) = 3 records.
            int nCount = Math.Min((int)nDevNbr, (frame.Length - m_offset) / delaySize);

            for (int i = 0; i < nCount; i++)
            {
                // A missing key skips only that record; the following records keep their fixed
                // positions.
                if (!dm.DelayList.ContainsKey(ostr + i))
                {
                    continue;
                }

                byte[] bytes = new byte[delaySize];
                Array.Copy(frame, m_offset + i * delaySize, bytes, 0, delaySize);

                dm.DelayList[ostr + i].Delay = (Delay)ObjHelper.RawDeserialize(bytes, dm.DelayList[ostr + i].Delay);
            }
        }

        /// <summary>
        /// Copies the frame from byte 8 up to 4 bytes before its end and deserializes those bytes
        /// through ObjHelper.RawDeserialize.
        /// </summary>
        private static void RestoreObject<T>(T obj, byte[] frame, int offset)
        {
            // Frames shorter than 12 bytes give a negative length here and throw, which
            // MReceiveData catches and logs.
            byte[] bytes = new byte[frame.Length - 12];
            Array.Copy(frame, 8, bytes, 0, frame.Length - 12);

            obj = (T)ObjHelper.RawDeserialize(bytes, obj);
        }

        /// <summary>
        /// Reads one 4-byte float level at the given offset.
        /// </summary>
        private static void RestoreDspVu(ProDspVu Vu, byte[] frame, int m_offset)
        {
            Vu.DspVu.Level = BitConverter.ToSingle(frame, m_offset);
        }

        /// <summary>
        /// Reads three consecutive 32-bit values from the body, the start-up, valid and current
        /// presets, and mirrors the start-up and current values into BootPreset and CurrentPreset.
        /// </summary>
        private static void RestorePreset(DevMess dm, byte[] frame, int m_offset)
        {            
            dm.PresetInfo.StartUp = BitConverter.ToUInt32(frame, m_offset);
            dm.BootPreset = dm.PresetInfo.StartUp;
            // The offset is advanced inside the argument, so the valid mask is read at body + 4
            // and the current preset at body + 8.
            dm.PresetInfo.Valid = BitConverter.ToUInt32(frame, m_offset += 4);
            dm.PresetInfo.Current = BitConverter.ToUInt32(frame, m_offset += 4);
            dm.CurrentPreset = dm.PresetInfo.Current;
                        
            // The valid mask is expanded into per-preset flags after the model is updated.
            JudgeBits(dm.PresetInfo.Valid,dm);
        }

        /// <summary>
        /// Writes bit j of flagbit to PresetFlag[j] as 0 or 1 for j from 0 to 31, so PresetFlag
        /// must hold at least 32 entries.
        /// </summary>
        private static void JudgeBits(UInt32 flagbit, DevMess dm)
        {
            byte j = 0;
            UInt32 tempnum, rightnum;
            UInt32 mask = 0x00000001;

            //0-31：各bit为1表示存有对应序号的preset；为0表示无preset
            for (j = 0; j < 32; j++)
            {
                tempnum = flagbit >> j;
                rightnum = tempnum & mask;
                // For example, a mask of 0x00000005 sets flags 0 and 2 to 1 and every other flag
                // to 0.
                dm.PresetFlag[j] = Convert.ToByte(rightnum);
            }
        }

        /// <summary>
        /// Reads the preset number as a 32-bit value at m_offset, then 20 name bytes that follow
        /// it.
        /// </summary>
        private static void RestorePresetName(ProPresetSave r_presetNameGet, byte[] frame, int m_offset)
        {
            r_presetNameGet.PresetNo = BitConverter.ToUInt32(frame, m_offset);
            // Adding 3 here and pre-incrementing in the loop puts the first name byte at m_offset
            // + 4, just after the preset number.
            m_offset += 3;

            for (int index = 0; index < 20; index++)
            {
                // Each byte becomes the char with the same code, so only single-byte characters
                // survive.
                r_presetNameGet.PresetName[index] = Convert.ToChar(frame[++m_offset]);
            }
        }

        /// <summary>
        /// Reads the mixer index and three spare bytes at bytes 8 to 11, then one 16-bit value per
        /// MixList entry from byte 12.
        /// </summary>
        private static void RestoreMixs(ProMixers mix, byte[] data)
        {
            int m_offset = 8;

            mix.Mindex = data[m_offset];
            mix.Unused1 = data[++m_offset];
            mix.Unused2 = data[++m_offset];
            mix.Unused3 = data[++m_offset];

            // The number of values read comes from MixList, not from the frame; a MixList of 4
            // entries reads bytes 12 to 19.
            for (int i = 0; i < mix.MixList.Length; i++ )
            {
                byte[] bytes = new byte[2];
                bytes[0] = data[++m_offset];
                bytes[1] = data[++m_offset];

                mix.MixList[i] = BitConverter.ToUInt16(bytes, 0);
            }
        }

        /// <summary>
        /// Finds the device's module table in column "dt" and selects the row whose mdindex and
        /// funget match the reply; the row's module, channel and xh columns decide which parameter
        /// object is overwritten.
        /// </summary>
        private static void RestoreAudio(string key, ushort mdindex, byte[] frame, int offset,ushort funget)
        {
            DataRow[] dr = CSysMess.ProjectDt.Select("guid='" + key + "'");
            DevMess dm = dr[0]["mess"] as DevMess;
            
            DataTable dt = dr[0]["dt"] as DataTable;
            DataTable dt1 = dt;

            DataRow[] ModuleRow = dt1.Select("mdindex='" + mdindex + "' and funget='" + funget + "'");
            // A reply with no matching module row changes nothing.
            if (ModuleRow.Length == 0) return;

            string Module = ModuleRow[0]["module"].ToString();
            string Channel = ModuleRow[0]["channel"].ToString();
            int xh = 0;
            // xh is used only as the band index in the PEQ case and stays 0 when the column does
            // not parse.
            int.TryParse(ModuleRow[0]["xh"].ToString(), out xh);

            switch (Module)
            {
                case "GAIN":
                    RestoreObject<ProGain>(dm.GainList[Channel], frame, offset);
                    break;

                case "MCUGAIN":
                    RestoreObject<ProMcuGain>(dm.McuGainList[Channel], frame, offset);
                    break;

                case "REMOUT":
                    RestoreObject<ProRemOut>(dm.RemOutList[Channel], frame, offset);
                    break;

                case "PEQ":
                    RestoreObject<ProPeq>(dm.PeqList[Channel][xh], frame, offset);
                    break;

                case "HPF":
                    RestoreObject<ProHlpf>(dm.HpfList[Channel], frame, offset);
                    break;

                case "LPF":
                    RestoreObject<ProHlpf>(dm.LpfList[Channel], frame, offset);
                    break;

                case "RMS_DRC":
                    RestoreObject<ProRmsDrc>(dm.CompList[Channel], frame, offset);                    
                    break;

                case "PEAK_DRC":
                    RestoreObject<ProPeakDrc>(dm.ClipList[Channel], frame, offset);                  
                    break;
                    
                case "PEAK_DRC_BPS":
                    RestoreObject<ProBypass>(dm.ClipBypassList[Channel], frame, offset);
                    break;
                    
                case "RMS_DRC_BPS":
                    RestoreObject<ProBypass>(dm.CompBypassList[Channel], frame, offset);
                    break;

                case "NG":
                    RestoreObject<ProMcuNg>(dm.NoiseGateList[Channel], frame, offset);                   
                    break;

                case "NG_BPS":
                    RestoreObject<ProBypass>(dm.NgBypassList[Channel], frame, offset);
                    break;

                case "MIXER":
                    RestoreObject<ProMixer>(dm.MixerList[Channel], frame, offset);
                    break;

                case "DELAY":
                    RestoreObject<ProDelay>(dm.DelayList[Channel], frame, offset);
                    break;

                case "DELAYMODE":
                    RestoreObject<ProDelayMd>(dm.DelayMode, frame, offset);
                    break;

                case "IN_MODE":
                    RestoreObject<ProInputMode>(dm.InputMode, frame, offset);
                    break;

                case "SINE_WAVE":
                    RestoreObject<ProSineWave>(dm.DevSineWave, frame, offset);
                    break;

                case "PINK_NOISE":
                    RestoreObject<ProPinkNoise>(dm.DevPinkNoise, frame, offset);
                    break;

                case "WHITE_NOISE":
                    RestoreObject<ProWhiteNoise>(dm.DevWhiteNoise, frame, offset);
                    break;

                case "MODE":
                    RestoreObject<ProRouteMode>(dm.RouteMode, frame, offset);
                    break;

                case "SOURCE_SELECT":
                    RestoreObject<ProInSrc>(dm.InSrcMode, frame, offset);
                    break;

                case "MIX":
                    RestoreObject<ProInSrcMix>(dm.InSrcMix, frame, offset);
                    break;

                case "HIMODE":
                    RestoreObject<ProHiLevel>(dm.HiLevelMode, frame, offset);
                    break;

                case "AUXMODE":
                    RestoreObject<ProAuxMd>(dm.AuxMode, frame, offset);
                    break;

                case "OUTMODE":
                    RestoreObject<ProOutMd>(dm.OutModeList[Channel], frame, offset);
                    break;

                case "SPDIFMODE":
                    RestoreObject<ProSpdifMd>(dm.SPDIFMd, frame, offset);
                    break;
                
                case "BOOSTER":
                    RestoreObject<ProBooster>(dm.BoosterList[Channel], frame, offset);
                    break;

                // The mixer block has its own layout, so it is parsed field by field by
                // RestoreMixs instead of RestoreObject.
                case "MIXERS":
                    RestoreMixs(dm.Mixs, frame);
                    break;                

                case"VU":
                    if (CSysMess.IsReadVu)
                    {
                        // Each VU entry, in DspVuList key enumeration order, takes the float at 12
                        // + 4 * position; the third entry reads bytes 20 to 23.
                        int nPlace = 0; 
                        foreach (string key1 in dm.DspVuList.Keys)
                        {
                            RestoreDspVu(dm.DspVuList[key1],frame,12+nPlace*4);
                            nPlace++;
                        }
                        if (DspVuEvents != null)
                        {
                            DspVuEvents(key);
                        }
                    }
                    break;
            }
        }
    }
}
