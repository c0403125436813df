/*
 * Sets up DevOpt's static state for one model (ProId 143) and links it to a DspDevice over UDP or
 * a pty, so tests can send frames and wait for replies. The constructor fills the CSysMess tables,
 * builds the single project row, subscribes to the receive and link events and starts both send
 * threads. Dispose undoes these steps so the next Client starts clean. Replies arrive on receive
 * threads through OnInit and OnAck, which record state and set the Done event that Connect, Run
 * and Write wait on. OnAck also feeds Run's pending frames one per acknowledgement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using DspStub;
using Xunit;

// DevOpt keeps its state in static members (CSysMess, DataSend.DevFrameList, the send threads).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DevOpt.Tests
{
    /// <summary>
    /// Drives DevOpt the way FrmMain does: one project row built by DevHelper from the module and
    /// default tables, a broadcast answered through InitiEvents, reads chained one frame per
    /// RecAckEvents; against the device stand-in over UDP (LinkMode 0) or its pty (LinkMode 1).
    /// </summary>
    public sealed class Client : IDisposable
    {
        /// <summary>
        /// OnInit looks the tables up again under the id the device reports, and only 143 has
        /// tables here.
        /// </summary>
        public const uint ProId = 143;
        /// <summary>
        /// The device listens on SendPort and the program receives on RecPort; LinkTests takes
        /// SendPort + 1 and RecPort itself to disturb the link.
        /// </summary>
        public const int SendPort = 41030, RecPort = 41020;

        public readonly DspDevice Device = new DspDevice();
        public string Key;
        public DataRow Row;
        public ProDevInf Info;
        /// <summary>
        /// Written on a receive thread in OnAck and read after Done fires; Write treats 0 as
        /// accepted.
        /// </summary>
        public uint LastErr;
        /// <summary>
        /// Auto-reset, so each wait uses up one signal: the end of a connect, one write, or the end
        /// of a Run chain. An extra Set would let the next wait pass early.
        /// </summary>
        public readonly AutoResetEvent Done = new AutoResetEvent(false);
        /// <summary>
        /// Once set, this stays set for the rest of the Client; each test makes its own Client.
        /// </summary>
        public readonly ManualResetEventSlim Offline = new ManualResetEventSlim();
        public readonly ManualResetEventSlim Reconnect = new ManualResetEventSlim();
        /// <summary>
        /// Frames still to send in a Run chain. It is locked because Run fills it on the test
        /// thread while OnAck drains it on a receive thread.
        /// </summary>
        private readonly Queue<DataFrame> _chain = new Queue<DataFrame>();

        /// <summary>
        /// Read through Row so it follows the DevMess that OnInit replaces on each connect; a
        /// reference kept across Connect goes stale.
        /// </summary>
        public DevMess Mess { get { return Row["mess"] as DevMess; } }

        public Client(int linkMode)
        {
            // Both addresses are loopback. LinkMode 0 is UDP and 1 is the USB pty.
            CSysMess.SystemSet = new SystemSet { LocalIp = "127.0.0.1", SendIp = "127.0.0.1", SendPort = SendPort, RecPort = RecPort, LinkMode = linkMode };
            CSysMess.ModuleDt[ProId] = ModuleTable();
            CSysMess.DefValueDt[ProId] = ParamTable();
            // For UDP the device listens where the program sends; for USB the pty path becomes the
            // UsbDevice that USBConect opens.
            if (linkMode == 0) Device.StartUdp("127.0.0.1", SendPort);
            else CSysMess.SystemSet.UsbDevice = Device.StartPty(null);

            // FrmMain.InitiDevice: the one project row, with the start-up model's defaults
            DataSend.DevFrameList.Clear();
            DevHelper.InlitTable();
            // A new guid per Client keys the row, its queue in DataSend.DevFrameList and every
            // event filter below.
            Key = Guid.NewGuid().ToString();
            Row = CSysMess.ProjectDt.NewRow();
            Row["guid"] = Key;
            Row["proid"] = ProId;
            Row["xh"] = 1;
            Row["addr"] = 0;
            Row["dt"] = CSysMess.ModuleDt[ProId];
            Row["defdt"] = CSysMess.DefValueDt[ProId];
            // A model built from the defaults, so Mess can be used before the first Connect;
            // OnInit replaces it.
            Row["mess"] = DevHelper.InlitDevMess(CSysMess.ModuleDt[ProId], CSysMess.DefValueDt[ProId], Row);
            CSysMess.ProjectDt.Rows.Add(Row);
            CSysMess.CurDevRow = Row;

            // These are static events, so Dispose must remove each handler, or later Clients'
            // events would still reach these handlers.
            DataReceive.InitiEvents += OnInit;
            DataReceive.RecAckEvents += OnAck;
            UdpRecSend.DevOffLine += OnOffline;
            UsbDataSend.DevOffLine += OnOffline;
            UsbDataSend.DevReconnect += OnReconnect;

            // FrmMain_Load: both send threads run, the link not in use waits
            UdpRecSend.SendThStart();
            UsbDataSend.SendThreadStart();
            // Both threads run, but SetWait(true) parks the one whose link is not in use; with
            // LinkMode 0 only UsbDataSend waits.
            UdpRecSend.SetWait(linkMode != 0);
            UsbDataSend.SetWait(linkMode == 0);
            // On the pty the USB port must be open before any frame is queued.
            if (linkMode == 1) Assert.True(UsbDataSend.USBConect());
        }

        /// <summary>Broadcast until InitiEvents and the preset-info reply (FrmMain.InitiEvents).</summary>
        public void Connect()
        {
            // Cleared first, so the final check shows that this connect brought the device online.
            Mess.Online = false;
            FrameBuild.Broadcast(Key);
            // OnInit sends a preset-info request; its acknowledgement reaches OnAck with an empty
            // chain and sets Done, so this one wait covers the broadcast and the reply.
            Assert.True(Done.WaitOne(5000), "no reply to the broadcast / preset info");
            Assert.True(Mess.Online);
        }

        private void OnInit(string key, BaseMode bm, ProDevInf inf)
        {
            if (key != Key) return;
            // FrmMain.InitiNewDev
            Info = inf;
            // Row takes the product id and address the device reported.
            Row["proid"] = inf.ProId;
            Row["addr"] = inf.DevAddr;
            Row["dt"] = CSysMess.ModuleDt[(uint)inf.ProId];
            Row["defdt"] = CSysMess.DefValueDt[(uint)inf.ProId];
            // Each connect gets a fresh DevMess from the defaults, so values held by the device
            // come back only through a later read.
            DevMess mess = DevHelper.InlitDevMess(CSysMess.ModuleDt[(uint)inf.ProId], CSysMess.DefValueDt[(uint)inf.ProId], Row);
            Row["mess"] = mess;
            mess.BaseMode = bm;
            mess.DevInf = inf;
            mess.Online = true;
            FrameBuild.BuildFrame(Row, new ProPresetInfoGet(), 7, false);
        }

        private void OnAck(string key, uint err)
        {
            if (key != Key) return;
            LastErr = err;
            lock (_chain)
            {
                // If more frames are waiting, pass the next one to the send queue and leave Done
                // unset, so Run's wait ends only after the last reply.
                if (_chain.Count > 0)
                {
                    DataSend.DevFrameList[key].Enqueue(_chain.Dequeue());
                    return;
                }
            }
            // The chain is empty, so this reply was for a single frame or the last frame of a
            // chain; LastErr already holds its code.
            Done.Set();
        }

        private void OnOffline(string key) { if (key == Key) Offline.Set(); }
        private void OnReconnect(string key) { if (key == Key) Reconnect.Set(); }

        /// <summary>Sends the frames one per reply (FrmMain.ReadForAck) and waits for the last.</summary>
        public void Run(IEnumerable<DataFrame> frames)
        {
            // The queue is filled and the first frame sent under one lock, so OnAck cannot find an
            // empty chain in between and set Done early. An empty sequence makes Dequeue throw
            // InvalidOperationException.
            lock (_chain)
            {
                foreach (DataFrame f in frames) _chain.Enqueue(f);
                DataSend.DevFrameList[Key].Enqueue(_chain.Dequeue());
            }
            // One 10 s limit covers the whole chain, since each frame waits for the reply to the
            // one before it.
            Assert.True(Done.WaitOne(10000), "chain not answered");
        }

        public void Run(params DataFrame[] frames) { Run((IEnumerable<DataFrame>)frames); }

        /// <summary>One value written by a page: FrameBuild queues it, the device acks.</summary>
        public void Write(object module, ushort fun)
        {
            FrameBuild.BuildFrame(Row, module, fun, false);
            Assert.True(Done.WaitOne(5000), "write not acknowledged");
            // Done fires on any acknowledgement, so this line checks that the device accepted the
            // value.
            Assert.Equal(0u, LastErr);
        }

        /// <summary>The frames of AppCommon.GetDevParam(row, 5, 0, true) + GetMcuParam(row, 18) for this model.</summary>
        public List<DataFrame> ReadAll()
        {
            DevMess dm = Mess;
            List<DataFrame> q = new List<DataFrame>();
            // Index 0 is skipped; each preset i whose flag is 1 adds a read frame with code 9.
            for (int i = 1; i < dm.PresetFlag.Length; i++)
                if (dm.PresetFlag[i] == 1) q.Add(FrameBuild.BuildFrame(Row, new ProPresetSave { PresetNo = (uint)i }, 9));
            // The list order is the send order: delays in one frame, then each gain, each PEQ
            // channel with all its bands, and finally MCU gains and HPFs, both read with code 18.
            q.Add(FrameBuild.BuildDelaysFrame(Row, Delays(), 20, false));
            foreach (ProGain g in dm.GainList.Values) q.Add(FrameBuild.BuildFrame(Row, g, 5));
            foreach (string chn in dm.PeqList.Keys) q.Add(FrameBuild.BuildChnEqFrame(Row, ChnPeq(chn), 14));
            foreach (ProMcuGain g in dm.McuGainList.Values) q.Add(FrameBuild.BuildFrame(Row, g, 18));
            foreach (ProHlpf h in dm.HpfList.Values) q.Add(FrameBuild.BuildFrame(Row, h, 18));
            return q;
        }

        public ProDelays Delays()
        {
            DevMess dm = Mess;
            // Delays are looked up as "Out0", "Out1" and so on, so the keys must run from Out0 to
            // Count - 1 with no gap.
            ProDelays d = new ProDelays { Count = (byte)dm.DelayList.Count, Pindex = dm.PresetIndex };
            d.DelayList = new Delay[d.Count];
            for (int i = 0; i < d.Count; i++) d.DelayList[i] = dm.DelayList["Out" + i].Delay;
            return d;
        }

        public ProChnPeq ChnPeq(string chn)
        {
            ProPeq[] bands = Mess.PeqList[chn];
            // ChnId is the number after "Out"; for example "Out1" gives 1.
            ProChnPeq c = new ProChnPeq { Pindex = Mess.PresetIndex, ChnId = byte.Parse(chn.Replace("Out", "")), Count = (byte)bands.Length };
            c.EqList = new Peq[c.Count];
            for (int i = 0; i < c.Count; i++) c.EqList[i] = bands[i].Peq;
            return c;
        }

        /// <summary>ModIndex rows of the model as Program.cs selects them (order by funget, mdindex).</summary>
        private static DataTable ModuleTable()
        {
            DataTable t = new DataTable("ModIndex");
            t.Columns.Add("proid", typeof(long));
            t.Columns.Add("mdindex", typeof(long));
            t.Columns.Add("module", typeof(string));
            t.Columns.Add("channel", typeof(string));
            t.Columns.Add("xh", typeof(long));
            t.Columns.Add("funget", typeof(long));
            object[][] rows =
            {
                new object[] { 1, "GAIN", "Out0", 0, 5 }, new object[] { 2, "GAIN", "Out1", 0, 5 },
                new object[] { 3, "PEQ", "Out0", 0, 5 }, new object[] { 4, "PEQ", "Out0", 1, 5 },
                new object[] { 5, "PEQ", "Out1", 0, 5 }, new object[] { 6, "PEQ", "Out1", 1, 5 },
                new object[] { 7, "DELAY", "Out0", 0, 5 }, new object[] { 8, "DELAY", "Out1", 0, 5 },
                new object[] { 9, "HPF", "Out0", 0, 18 }, new object[] { 10, "HPF", "Out1", 0, 18 },
                new object[] { 11, "MCUGAIN", "Main", 0, 18 },
            };
            // Each entry is mdindex, module, channel, xh, funget, and proid is set from ProId. Two
            // PEQ rows per output (xh 0 and 1) give the two bands LinkTests reads.
            foreach (object[] r in rows) t.Rows.Add((long)ProId, Convert.ToInt64(r[0]), r[1], r[2], Convert.ToInt64(r[3]), Convert.ToInt64(r[4]));
            return t;
        }

        /// <summary>Param rows of the model (module, chntype, parmname, defvalue).</summary>
        private static DataTable ParamTable()
        {
            DataTable t = new DataTable("Param");
            foreach (string c in new[] { "module", "parmname", "chntype", "defvalue", "minvalue", "maxvalue", "fixedval" })
                t.Columns.Add(c, typeof(string));
            t.Columns.Add("proid", typeof(long));
            string[][] rows =
            {
                new[] { "GAIN", "Mute", "0" }, new[] { "GAIN", "Phase", "0" }, new[] { "GAIN", "Gain", "0" },
                new[] { "MCUGAIN", "Mute", "0" }, new[] { "MCUGAIN", "Phase", "0" }, new[] { "MCUGAIN", "Gain", "0" },
                new[] { "PEQ", "Fc", "1000,4000" }, new[] { "PEQ", "Bypass", "0" }, new[] { "PEQ", "Gain", "0" },
                new[] { "PEQ", "Q", "2" }, new[] { "PEQ", "Type", "0" },
                new[] { "DELAY", "Bypass", "0" }, new[] { "DELAY", "Time", "0" },
                new[] { "HPF", "Bypass", "1" }, new[] { "HPF", "Fc", "20" }, new[] { "HPF", "Type", "1" },
            };
            // Each entry is module, parmname, defvalue; chntype is always "Out" and the min, max
            // and fixed values stay null.
            foreach (string[] r in rows) t.Rows.Add(r[0], r[1], "Out", r[2], null, null, null, (long)ProId);
            return t;
        }

        public void Dispose()
        {
            DataReceive.InitiEvents -= OnInit;
            DataReceive.RecAckEvents -= OnAck;
            UdpRecSend.DevOffLine -= OnOffline;
            UsbDataSend.DevOffLine -= OnOffline;
            UsbDataSend.DevReconnect -= OnReconnect;
            // Both send threads are parked and the USB port closed before the device stops.
            UdpRecSend.SetWait(true);
            UsbDataSend.SetWait(true);
            UsbDataSend.CloseUSB();
            DataSend.DevFrameList.Clear();
            Device.Stop();
        }
    }
}
