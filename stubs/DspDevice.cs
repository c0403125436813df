/*
 * Stand-in for the DSP device: the device side of the frame protocol, written from the protocol
 * description only (it does not use DevOpt). A frame is
 *   55 | ProductID | DevAddr | FunIndex | N (u32 LE, words) | N*4 body | checksum u32 LE
 * with checksum = -(N + sum of the body words) mod 2^32. Every valid request addressed to this
 * device (or to FF FF) gets exactly one reply; nothing is sent unsolicited.
 * The device keeps what it is sent, per preset (0 = live parameters, n = stored preset n), keyed
 * by module index (a PEQ band or an output's delay by channel, see PeqFirst), and answers reads
 * from that state. A read of something never written answers
 * the request's own body (what the client asked with), a prefix-only read answers zeros. Code 17
 * sets the Bypass flag of every band of its channel; a band never written keeps that flag alone
 * (BandBypass + 1 bytes, a length no frame body has) and answers the request with it.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DspStub
{
    public partial class DspDevice
    {
        public const byte ACK = 1, LINK_STATUS_GET = 2, DEV_INFO_GET = 3, AM_GET = 5, AM_SET = 6,
            PRESET_INFO_GET = 7, PRESET_INFO_SET = 8, GET_PRESET_NAME = 9, PRESET_SAVE = 10,
            PRESET_LOAD = 11, PRESET_DEL = 12, PRESET_WR = 13, CHANNEL_PEQ_GET = 14, CHANNEL_PEQ_SET = 15,
            EQ_RESET = 16, EQ_ALL_BYPASS = 17, MCU_GET = 18, MCU_SET = 19, DELAYS_GET = 20, DELAYS_SET = 21,
            PASSWORD_GET = 22, PASSWORD_SET = 23;

        /// <summary>Product id of this model (the program's start-up model).</summary>
        public byte ProductId = 143;
        public byte DevAddr = 1;
        public byte[] Version = { 1, 0, 0, 0 };
        public string DevDate = "2019-10-29";
        /// <summary>
        /// This model's module layout (the ModIndex rows of product 143): the PEQ modules from
        /// PeqFirst hold Bands bands of each output in turn, the DELAY modules from DelayFirst one
        /// delay per output. A band or a delay is one value, written alone (code 6) or with its
        /// channel or list (codes 15, 21), e.g. module 14 is band 2 of channel 1.
        /// </summary>
        public ushort PeqFirst = 5, DelayFirst = 33;
        public int Outputs = 4, Bands = 7;
        /// <summary>Offset of a band's Bypass byte in its kept record (after the 4-byte prefix, Fc, Gain and Q).</summary>
        private const int BandBypass = 16;

        private readonly object _lock = new object();
        // preset number -> (state key -> last body written)
        private readonly Dictionary<int, Dictionary<string, byte[]>> _presets = new Dictionary<int, Dictionary<string, byte[]>>();
        private readonly byte[][] _names = new byte[32][];
        private uint _startUp = 1, _valid = 1u << 1, _current = 1;

        public DspDevice()
        {
            _presets[0] = new Dictionary<string, byte[]>();
            _presets[1] = new Dictionary<string, byte[]>();
            _names[1] = Encoding.ASCII.GetBytes("Default".PadRight(20, ' '));
        }

        #region frames
        public static uint CheckSum(byte[] buf, int offset, uint words)
        {
            uint sum = words;
            for (int i = 0; i < words; i++) sum += BitConverter.ToUInt32(buf, offset + 8 + 4 * i);
            return ~sum + 1;
        }

        /// <summary>Builds a frame; the body is zero-padded to whole words.</summary>
        public static byte[] BuildFrame(byte pid, byte addr, byte fun, byte[] body)
        {
            uint words = (uint)((body.Length + 3) / 4);
            byte[] f = new byte[12 + 4 * words];
            f[0] = 0x55; f[1] = pid; f[2] = addr; f[3] = fun;
            BitConverter.GetBytes(words).CopyTo(f, 4);
            body.CopyTo(f, 8);
            BitConverter.GetBytes(CheckSum(f, 0, words)).CopyTo(f, 8 + 4 * words);
            return f;
        }

        /// <summary>
        /// Looks for a whole frame at the start of buf[0..count): 0 = need more bytes, -1 = not a
        /// frame here (drop one byte and look again), otherwise the frame length.
        /// </summary>
        public static int FrameLength(byte[] buf, int count)
        {
            if (count < 1) return 0;
            if (buf[0] != 0x55) return -1;
            if (count < 8) return 0;
            uint words = BitConverter.ToUInt32(buf, 4);
            if (words > 1024) return -1;
            int len = 12 + 4 * (int)words;
            if (count < len) return 0;
            return BitConverter.ToUInt32(buf, len - 4) == CheckSum(buf, 0, words) ? len : -1;
        }
        #endregion

        /// <summary>
        /// Answers one complete, checked frame. Returns the reply frame, or null when the frame is
        /// not for this device.
        /// </summary>
        public byte[] Handle(byte[] frame)
        {
            byte pid = frame[1], addr = frame[2], fun = frame[3];
            if ((pid != ProductId && pid != 0xFF) || (addr != DevAddr && addr != 0xFF)) return null;
            byte[] body = new byte[frame.Length - 12];
            Array.Copy(frame, 8, body, 0, body.Length);
            lock (_lock)
            {
                byte[] reply = Answer(fun, body);
                if (reply != null) return BuildFrame(ProductId, DevAddr, fun, reply);
                return BuildFrame(ProductId, DevAddr, ACK, BitConverter.GetBytes(Act(fun, body)));
            }
        }

        /// <summary>Reads: the reply body, or null when the code is answered with an ACK.</summary>
        private byte[] Answer(byte fun, byte[] body)
        {
            switch (fun)
            {
                case LINK_STATUS_GET:
                    return body.Length > 0 ? body : new byte[4];
                case DEV_INFO_GET:
                    {
                        // ProId u16, DevAddr u16, 4 version bytes, date as 12 ASCII bytes
                        byte[] inf = new byte[20];
                        BitConverter.GetBytes((ushort)ProductId).CopyTo(inf, 0);
                        BitConverter.GetBytes((ushort)DevAddr).CopyTo(inf, 2);
                        Array.Copy(Version, 0, inf, 4, 4);
                        byte[] date = Encoding.ASCII.GetBytes(DevDate);
                        Array.Copy(date, 0, inf, 8, Math.Min(12, date.Length));
                        return inf;
                    }
                case PRESET_INFO_GET:
                    {
                        byte[] r = new byte[12];
                        BitConverter.GetBytes(_startUp).CopyTo(r, 0);
                        BitConverter.GetBytes(_valid).CopyTo(r, 4);
                        BitConverter.GetBytes(_current).CopyTo(r, 8);
                        return r;
                    }
                case GET_PRESET_NAME:
                    {
                        byte[] r = Overlay(body, null, 24);
                        uint no = U32(body);
                        if (no < 32 && _names[no] != null) Array.Copy(_names[no], 0, r, 4, 20);
                        return r;
                    }
                case AM_GET:
                case MCU_GET:
                    {
                        byte[] stored = Get(U16(body, 2), ModKey(fun, body));
                        // a prefix-only read (mixer, VU) with nothing stored gets 16 zero words
                        int size = Math.Max(body.Length, stored != null ? stored.Length : (body.Length > 4 ? 0 : 36));
                        return Overlay(body, stored, size);
                    }
                case CHANNEL_PEQ_GET:
                    return GetList(body, At(body, 2), 16, i => EqKey(At(body, 1), i));
                case DELAYS_GET:
                    return GetList(body, At(body, 1), 8, i => "delay" + i);
                case PASSWORD_GET:
                    {
                        byte[] stored = Get(0, "pw");
                        return stored ?? body;
                    }
            }
            return null;
        }

        /// <summary>Writes and commands: returns the ACK error code (0 = done).</summary>
        private uint Act(byte fun, byte[] body)
        {
            switch (fun)
            {
                case AM_SET:
                case MCU_SET:
                    return Put(U16(body, 2), ModKey(fun, body), body);
                case CHANNEL_PEQ_SET:
                    return PutList(body, At(body, 2), 16, i => EqKey(At(body, 1), i));
                case DELAYS_SET:
                    return PutList(body, At(body, 1), 8, i => "delay" + i);
                case EQ_RESET:
                    for (int i = 0; i < Bands; i++) _presets[0].Remove(EqKey(At(body, 0), i));
                    return 0;
                case EQ_ALL_BYPASS:
                    for (int i = 0; i < Bands; i++)
                    {
                        string key = EqKey(At(body, 0), i);
                        byte[] band = Get(0, key) ?? new byte[BandBypass + 1];
                        band[BandBypass] = At(body, 1);
                        Put(0, key, band);
                    }
                    return 0;
                case PASSWORD_SET:
                    return Put(0, "pw", body);
                case PRESET_INFO_SET:
                    {
                        uint no = U32(body);
                        if (no >= 32 || (_valid & (1u << (int)no)) == 0) return 1;
                        _startUp = no;
                        return 0;
                    }
                case PRESET_SAVE:
                    {
                        uint no = U32(body);
                        if (no == 0 || no >= 32) return 1;
                        _presets[(int)no] = Copy(_presets[0]);
                        _names[no] = new byte[20];
                        Array.Copy(body, 4, _names[no], 0, Math.Min(20, body.Length - 4));
                        _valid |= 1u << (int)no;
                        _current = no;
                        return 0;
                    }
                case PRESET_LOAD:
                    {
                        uint no = U32(body);
                        if (no == 0 || no >= 32 || (_valid & (1u << (int)no)) == 0) return 1;
                        _presets[0] = Copy(_presets[(int)no]);
                        _current = no;
                        return 0;
                    }
                case PRESET_DEL:
                    {
                        uint no = U32(body);
                        if (no == 0 || no >= 32) return 1;
                        _presets.Remove((int)no);
                        _names[no] = null;
                        _valid &= ~(1u << (int)no);
                        return 0;
                    }
                case PRESET_WR:
                    {
                        // {PresetNo, SaveFlag}: 1 = writing of preset n starts, 2 = it is finished;
                        // the values themselves arrive as live writes and a preset save.
                        uint no = U32(body);
                        return no >= 32 ? 1u : 0u;
                    }
            }
            return 0;
        }

        #region state
        private string ModKey(byte fun, byte[] body)
        {
            int m = U16(body, 0);
            if (fun == MCU_GET || fun == MCU_SET) return "mcu" + m;
            if (m >= PeqFirst && m < PeqFirst + Outputs * Bands) return EqKey((m - PeqFirst) / Bands, (m - PeqFirst) % Bands);
            if (m >= DelayFirst && m < DelayFirst + Outputs) return "delay" + (m - DelayFirst);
            return "dsp" + m;
        }

        private static string EqKey(int chn, int band) { return "eq" + chn + "." + band; }

        /// <summary>Keeps each record of a channel or list body (after its prefix word) under its own key.</summary>
        private uint PutList(byte[] body, int count, int size, Func<int, string> key)
        {
            for (int i = 0; i < count && 4 + size * (i + 1) <= body.Length; i++)
            {
                byte[] rec = new byte[4 + size];
                Array.Copy(body, 4 + size * i, rec, 4, size);
                if (Put(At(body, 0), key(i), rec) != 0) return 1;
            }
            return 0;
        }

        /// <summary>Reply to a channel or list read: the request, with each kept record in its place.</summary>
        private byte[] GetList(byte[] body, int count, int size, Func<int, string> key)
        {
            byte[] r = Overlay(body, null, Math.Max(body.Length, 4 + size * count));
            for (int i = 0; i < count; i++)
            {
                byte[] stored = Get(At(body, 0), key(i));
                if (stored != null) Fill(r, 4 + size * i, stored, size);
            }
            return r;
        }

        private byte[] Get(int preset, string key)
        {
            Dictionary<string, byte[]> p;
            byte[] v;
            if (_presets.TryGetValue(preset, out p) && p.TryGetValue(key, out v)) return v;
            return null;
        }

        private uint Put(int preset, string key, byte[] body)
        {
            Dictionary<string, byte[]> p;
            if (!_presets.TryGetValue(preset, out p))
            {
                if (preset >= 32) return 1;
                _presets[preset] = p = new Dictionary<string, byte[]>();
            }
            p[key] = (byte[])body.Clone();
            return 0;
        }

        private static Dictionary<string, byte[]> Copy(Dictionary<string, byte[]> src)
        {
            Dictionary<string, byte[]> d = new Dictionary<string, byte[]>();
            if (src != null)
                foreach (KeyValuePair<string, byte[]> kv in src) d[kv.Key] = (byte[])kv.Value.Clone();
            return d;
        }

        /// <summary>
        /// Reply body of a read: the request's 4-byte prefix (module index / preset / channel),
        /// then the stored values, or the request's own values where nothing is stored.
        /// </summary>
        private static byte[] Overlay(byte[] request, byte[] stored, int size)
        {
            byte[] r = new byte[size];
            Array.Copy(request, r, Math.Min(size, request.Length));
            if (stored != null && stored.Length > 4) Fill(r, 4, stored, Math.Min(size, stored.Length) - 4);
            return r;
        }

        /// <summary>
        /// Puts a kept record's values (after its prefix) into a reply at offset at, len bytes; a
        /// band that keeps only its Bypass flag sets just that byte over the request's values.
        /// </summary>
        private static void Fill(byte[] r, int at, byte[] stored, int len)
        {
            if (stored.Length == BandBypass + 1) r[at + BandBypass - 4] = stored[BandBypass];
            else Array.Copy(stored, 4, r, at, len);
        }

        private static byte At(byte[] b, int i) { return i < b.Length ? b[i] : (byte)0; }
        private static ushort U16(byte[] b, int i) { return (ushort)(At(b, i) | At(b, i + 1) << 8); }
        private static uint U32(byte[] b) { return b.Length >= 4 ? BitConverter.ToUInt32(b, 0) : 0; }
        #endregion
    }
}
