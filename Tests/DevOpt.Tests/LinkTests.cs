/*
 * Runs DevOpt against a DspDevice over UDP and over a pty. Each test uses its own Client in a
 * using block, so the static state is torn down after it. The UDP tests cover a connect and full
 * read after page writes, saving and loading a preset, damaged replies and a receive port held by
 * another socket. The USB tests cover a value written and read back, a device that stops
 * answering, and a device that disappears and is connected again. The offline cases queue an
 * online test frame and wait on the Client's events.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DspStub;
using Xunit;

namespace DevOpt.Tests
{
    public class LinkTests
    {
        [Fact]
        public void Udp_Connect_ReadsAllSettingsTheDeviceHolds()
        {
            using (Client c = new Client(0))
            {
                c.Connect();
                // These values come from the broadcast reply, through OnInit.
                Assert.Equal(143, c.Info.ProId);
                Assert.Equal(1, c.Info.DevAddr);
                Assert.Equal("2019-10-29", c.Info.DevDate);
                Assert.Equal(1u, c.Mess.CurrentPreset);
                Assert.Equal(1, c.Mess.PresetFlag[1]);

                // pages write values (FrmMain/Frm001/Frm002/Frm003/Frm005 paths)
                DevMess dm = c.Mess;
                // Each write uses the code one above its read code in ReadAll: gain 6 (read 5),
                // HPF 19 (18), delays 21 (20), PEQ 15 (14).
                dm.GainList["Out1"].Gain.Value = -6f;
                dm.GainList["Out1"].Gain.Mute = 1;
                c.Write(dm.GainList["Out1"], 6);
                dm.HpfList["Out0"].Hlpf.Fc = 80;
                c.Write(dm.HpfList["Out0"], 19);
                dm.DelayList["Out1"].Delay.Time = 1.5f;
                // Queued directly, so the test waits on Done itself and does not check LastErr.
                FrameBuild.BuildDelaysFrame(c.Row, c.Delays(), 21);
                Assert.True(c.Done.WaitOne(5000));
                dm.PeqList["Out0"][1].Peq.Fc = 2500;
                // The frame carries every band of Out0, so band 0 keeps 1000 while band 1 becomes
                // 2500.
                c.Run(FrameBuild.BuildChnEqFrame(c.Row, c.ChnPeq("Out0"), 15));

                // connect again with a fresh model: the read-all chain brings the device's values
                c.Connect();
                Assert.NotSame(dm, c.Mess);
                Assert.Equal(0f, c.Mess.GainList["Out1"].Gain.Value);
                c.Run(c.ReadAll());
                dm = c.Mess;
                // This name comes from the preset frame at the head of the chain.
                Assert.Equal("Default", dm.ArchiveNames[1]);
                Assert.Equal(-6f, dm.GainList["Out1"].Gain.Value);
                Assert.Equal(1, dm.GainList["Out1"].Gain.Mute);
                // Out0 was never written, so it keeps 0.
                Assert.Equal(0f, dm.GainList["Out0"].Gain.Value);
                Assert.Equal(80u, dm.HpfList["Out0"].Hlpf.Fc);
                Assert.Equal(1.5f, dm.DelayList["Out1"].Delay.Time);
                Assert.Equal(2500u, dm.PeqList["Out0"][1].Peq.Fc);
                Assert.Equal(1000u, dm.PeqList["Out0"][0].Peq.Fc);
            }
        }

        [Fact]
        public void Udp_SavedPreset_LoadsBack()
        {
            using (Client c = new Client(0))
            {
                c.Connect();
                ProGain gain = c.Mess.GainList["Out0"];
                gain.Gain.Value = -12.5f;
                c.Write(gain, 6);
                ProPresetSave save = new ProPresetSave { PresetNo = 2 };
                // The name is a 20-character array padded with spaces, yet it reads back as plain
                // "Night".
                save.PresetName = "Night".PadRight(20, ' ').ToCharArray();
                FrameBuild.BuildFrame(c.Row, save, 10, true);
                Assert.True(c.Done.WaitOne(5000));

                // The device's gain is zeroed before preset 2 is loaded, so a -12.5 read
                // afterwards can only come from the preset.
                gain.Gain.Value = 0f;
                c.Write(gain, 6);
                FrameBuild.BuildFrame(c.Row, new ProPresetLoad { LoadNo = 2 }, 11, false);
                Assert.True(c.Done.WaitOne(5000));
                Assert.Equal(0u, c.LastErr);

                // The read updates the same ProGain object in place, which is why gain is checked
                // directly.
                c.Run(FrameBuild.BuildFrame(c.Row, new ProPresetInfoGet(), 7),
                      FrameBuild.BuildFrame(c.Row, new ProPresetSave { PresetNo = 2 }, 9),
                      FrameBuild.BuildFrame(c.Row, gain, 5));
                Assert.Equal(-12.5f, gain.Gain.Value);
                Assert.Equal(2u, c.Mess.CurrentPreset);
                Assert.Equal(1, c.Mess.PresetFlag[2]);
                Assert.Equal("Night", c.Mess.ArchiveNames[2]);
            }
        }

        [Fact]
        public void Udp_BadChecksum_IsResentOnceThenDeviceOffline()
        {
            using (Client c = new Client(0))
            using (UdpClient fake = new UdpClient(new IPEndPoint(IPAddress.Loopback, Client.SendPort + 1)))
            {
                c.Connect();
                // Today's log under Log beside the base directory; its length before the test lets
                // the read below see only new entries.
                string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                long logged = File.Exists(log) ? new FileInfo(log).Length : 0;
                int requests = 0;
                // a device whose replies arrive damaged: first more than the receive buffer holds
                Thread t = new Thread(() =>
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    try
                    {
                        while (true)
                        {
                            fake.Receive(ref from);
                            // The first request gets a 5000-byte payload and later ones get 4
                            // bytes; XOR on the last byte spoils the checksum of each reply.
                            byte[] reply = DspDevice.BuildFrame(143, 1, 2, new byte[Interlocked.Increment(ref requests) == 1 ? 5000 : 4]);
                            reply[reply.Length - 1] ^= 0x5a;
                            fake.Send(reply, reply.Length, from);
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true };
                // A background thread; when fake is disposed its Receive throws and the empty
                // catch ends the loop.
                t.Start();
                // Sends go to the damaging socket only after Connect, so the connect itself
                // reached the real device.
                CSysMess.SystemSet.SendPort = Client.SendPort + 1;

                DataSend.DevFrameList[c.Key].Enqueue(FrameBuild.OnlineTest(c.Row));
                Assert.True(c.Offline.Wait(3000));
                Assert.False(c.Mess.Online);
                // Two requests: the first frame and one resend, after which the device is reported
                // offline.
                Assert.Equal(2, requests);
                // both failures are logged, and the receiver reads on after the first
                using (FileStream fs = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // Skips the log entries written before this test.
                    fs.Seek(logged, SeekOrigin.Begin);
                    string text = new StreamReader(fs).ReadToEnd();
                    // One log entry is expected for each damaged reply.
                    Assert.Contains("数据超出范围", text);
                    Assert.Contains("数据验证错误", text);
                }
            }
        }

        [Fact]
        public void Udp_ReceivePortTaken_DeviceOfflineUntilItIsFree()
        {
            using (Client c = new Client(0))
            {
                // a new connect binds the receive port again (FrmMain), which another program holds
                UdpRecSend.ClearClient();
                // The broadcast makes DevOpt bind RecPort again; holding that port exclusively
                // makes the bind fail, which is reported as offline.
                using (Socket other = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { ExclusiveAddressUse = true })
                {
                    other.Bind(new IPEndPoint(IPAddress.Loopback, Client.RecPort));
                    FrameBuild.Broadcast(c.Key);
                    Assert.True(c.Offline.Wait(3000));
                }
                // Once the socket is disposed the port is free, and a normal connect succeeds.
                c.Connect();
            }
        }

        [Fact]
        public void Usb_Connect_WrittenValueReadsBack()
        {
            using (Client c = new Client(1))
            {
                // The constructor's USBConect opened the pty path set in UsbDevice.
                Assert.Equal(CSysMess.SystemSet.UsbDevice, UsbDataSend.UsbPort.SpecifiedDevice);
                c.Connect();
                Assert.Equal(143, c.Info.ProId);

                ProMcuGain main = c.Mess.McuGainList["Main"];
                main.Gain.Value = -20f;
                // MCU gains use the same codes as HPF: 19 to write and 18 to read.
                c.Write(main, 19);
                main.Gain.Value = 0f;
                // The local value was zeroed, so -20 afterwards must come from the device.
                c.Run(FrameBuild.BuildFrame(c.Row, main, 18));
                Assert.Equal(-20f, main.Gain.Value);
            }
        }

        [Fact]
        public void Usb_NoReply_IsResentOnceThenDeviceOffline()
        {
            using (Client c = new Client(1))
            {
                c.Connect();
                // Frames still go out but get no answer, so the request times out rather than
                // failing the port.
                c.Device.DevAddr = 2; // the frames for address 1 go unanswered

                DataSend.DevFrameList[c.Key].Enqueue(FrameBuild.OnlineTest(c.Row));
                Assert.True(c.Offline.Wait(3000));
                Assert.False(c.Mess.Online);
                // With no reply, Reconnect stays unset and the USB device stays open.
                Assert.False(c.Reconnect.IsSet);
                Assert.NotNull(UsbDataSend.UsbPort.SpecifiedDevice);
            }
        }

        [Fact]
        public void Usb_DeviceGone_RaisesReconnect_AndConnectsAgain()
        {
            using (Client c = new Client(1))
            {
                c.Connect();
                c.Device.Stop();

                DataSend.DevFrameList[c.Key].Enqueue(FrameBuild.OnlineTest(c.Row));
                Assert.True(c.Reconnect.Wait(3000));
                Assert.False(c.Mess.Online);
                // A vanished pty raises Reconnect and clears SpecifiedDevice, unlike the no-reply
                // case.
                Assert.Null(UsbDataSend.UsbPort.SpecifiedDevice);

                // FrmMain.tm_Elapsed: no USB port -> USBConect, then broadcast
                CSysMess.SystemSet.UsbDevice = c.Device.StartPty(null);
                Assert.True(UsbDataSend.USBConect());
                c.Connect();
            }
        }
    }
}
