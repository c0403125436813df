/*
 * USB link of the device (LinkMode 1). There is no Windows HID here: the device's reports are
 * exchanged through the device file named by CSysMess.SystemSet.UsbDevice (a Linux hidraw node, or
 * the pseudo-terminal of the device stand-in), opened with libc open/read/write (Mono on Linux).
 * One output report per frame: report ID 0, then the frame. A background send thread drains
 * DataSend.DevFrameList like UdpRecSend does: one frame at a time, wait for one reply with the
 * timeout of the frame's function code, resend once unless the code is sent only once, and on a
 * second failure clear that device's queue and mark it offline (DevOffLine). Losing the device file
 * (read/write error) closes it and raises DevReconnect, so the program connects again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Addr200_3000;
using WinCtls;

namespace DevOpt
{
    public class UsbDataSend
    {
        public delegate void OffLine(string proId);
        public delegate void Reconnect(string proId);
        /// <summary>
        /// 设备无应答（重发后仍无应答）时触发
        /// </summary>
        public static event OffLine DevOffLine;
        /// <summary>
        /// USB设备丢失时触发，需重新连接
        /// </summary>
        public static event Reconnect DevReconnect;

        /// <summary>
        /// 发送数据线程
        /// </summary>
        public static Thread SendThd = new Thread(Send);

        private static UsbHidPort _usbPort = new UsbHidPort();
        /// <summary>
        /// USB设备端口，SpecifiedDevice 为空表示未连接
        /// </summary>
        public static UsbHidPort UsbPort
        {
            get { return _usbPort; }
        }

        /// <summary>
        /// 暂停发送（使用WIFI连接时）
        /// </summary>
        private static bool _wait = false;

        private static byte[] buffer = new byte[4096];//接收缓存
        private static int received_count = 0;

        /// <summary>
        /// 发送线程只启动一次
        /// </summary>
        public static void SendThreadStart()
        {
            if (SendThd.ThreadState == ThreadState.Unstarted)
            {
                SendThd.Start();
            }
        }

        /// <summary>
        /// Pauses (true) or resumes (false) the send loop; a frame already in flight finishes first.
        /// </summary>
        public static void SetWait(bool wait)
        {
            _wait = wait;
        }

        /// <summary>
        /// 打开 SystemSet.UsbDevice 指定的设备文件
        /// </summary>
        public static bool USBConect()
        {
            lock (_usbPort)
            {
                _usbPort.Close();
                return _usbPort.Open(CSysMess.SystemSet.UsbDevice);
            }
        }

        /// <summary>
        /// 关闭USB设备
        /// </summary>
        public static void CloseUSB()
        {
            lock (_usbPort)
            {
                _usbPort.Close();
            }
        }

        //处理发送队列
        private static void Send()
        {
            while (true)
            {
                if (_wait)
                {
                    Thread.Sleep(2);
                    continue;
                }
                string[] keys = DataSend.DevFrameList.Keys.ToArray<string>();
                foreach (string key in keys)
                {
                    Queue<DataFrame> frames;
                    if (!DataSend.DevFrameList.TryGetValue(key, out frames) || frames == null) continue;
                    while (frames.Count > 0 && !_wait)
                    {
                        try
                        {
                            DataFrame df = frames.Dequeue();
                            if (df == null || df.Data == null) continue;

                            BaseMode bm = new BaseMode();
                            ushort mdindex = 0;
                            DataReceive.GetBaseMode(bm, ref mdindex, df.Data);
                            // Timeouts and resends as UdpRecSend: the broadcast is dropped when the
                            // device is already online and is sent once, the preset commands are
                            // sent once.
                            int timeout = 3000;
                            bool once = false;
                            switch (bm.FunIndex)
                            {
                                case (ushort)Global.Sett.通信研讨:
                                    timeout = 300;
                                    once = true;
                                    if (bm.DevAddr == 255 && IsOnline(key)) continue;
                                    break;
                                case (ushort)Global.Sett.云台控制:
                                    timeout = 300;
                                    break;
                                case (ushort)Global.Sett.修改网口FLASH:
                                case (ushort)Global.Sett.扇区擦除FLASH:
                                case (ushort)Global.Sett.指定引导扇区:
                                    timeout = 5000;
                                    once = true;
                                    break;
                            }
                            // 没有USB设备，丢弃该设备的帧并置为离线
                            if (_usbPort.SpecifiedDevice == null)
                            {
                                Thread.Sleep(100);
                                frames.Clear();
                                SetOnlineState(key);
                                continue;
                            }
                            bool lost = false;
                            bool ok = Exchange(key, df, timeout, bm.FunIndex, ref lost);
                            if (!ok && !once && !lost)
                            {
                                //重发一次
                                ok = Exchange(key, df, timeout, bm.FunIndex, ref lost);
                                if (!ok && !lost)
                                {
                                    frames.Clear();
                                    SetOnlineState(key);
                                }
                            }
                            if (lost)
                            {
                                CloseUSB();
                                frames.Clear();
                                SetOnlineState(key);
                                if (DevReconnect != null)
                                    DevReconnect(key);
                            }
                        }
                        catch (Exception ex)
                        {
                            // as DataSend: log, mark the device offline, go on with the queue
                            LogHelper.WriteLog(CSysMess.DBConnecting, ex);
                            SetOnlineState(key);
                        }
                    }
                    Thread.Sleep(2);
                }
                Thread.Sleep(2);
            }
        }

        /// <summary>
        /// Sends one frame and waits up to timeout ms for one whole reply, which goes to
        /// DataReceive.MReceiveData. Bytes before the first 0x55 of the reply and bytes after the
        /// frame (report padding) are dropped. lost is set when the device file fails.
        /// </summary>
        private static bool Exchange(string key, DataFrame df, int timeout, ushort fun, ref bool lost)
        {
            Array.Clear(buffer, 0, buffer.Length);
            received_count = 0;
            byte[] report = new byte[df.Size + 1];
            Array.Copy(df.Data, df.Offset, report, 1, df.Size);
            if (!_usbPort.Write(report))
            {
                lost = true;
                return false;
            }
            byte[] temp = new byte[4096];
            DateTime st = DateTime.Now;
            while (st.AddMilliseconds(timeout) > DateTime.Now)
            {
                int n = _usbPort.Read(temp, 1);
                if (n < 0)
                {
                    lost = true;
                    return false;
                }
                if (n == 0) continue;
                int start = 0;
                if (received_count == 0)
                {
                    start = Array.IndexOf(temp, (byte)0x55, 0, n);
                    if (start < 0) continue;
                }
                if (received_count + n - start > buffer.Length)
                {
                    LogHelper.WriteLog(CSysMess.DBConnecting, timeout, CCommon.ByteToString(df.Data, df.Size), "", "数据超出范围");
                    return false;
                }
                Array.Copy(temp, start, buffer, received_count, n - start);
                received_count += n - start;
                if (received_count < 8) continue;
                uint words = BitConverter.ToUInt32(buffer, 4);
                long frameLen = 8 + words * 4L + 4;
                if (frameLen > buffer.Length)
                {
                    LogHelper.WriteLog(CSysMess.DBConnecting, timeout, CCommon.ByteToString(df.Data, df.Size), CCommon.ByteToString(buffer, received_count), "取出数据长度错误");
                    return false;
                }
                if (frameLen > received_count) continue;
                byte[] frame = new byte[frameLen];
                Array.Copy(buffer, 0, frame, 0, frameLen);
                if (!DataSend.IsFrameIntegrity(frame, words))
                {
                    LogHelper.WriteLog(CSysMess.DBConnecting, timeout, CCommon.ByteToString(df.Data, df.Size), CCommon.ByteToString(frame, frame.Length), "数据验证错误");
                    return false;
                }
                try
                {
                    DataReceive.MReceiveData(key, frame);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(CSysMess.DBConnecting, ex, CCommon.ByteToString(df.Data, df.Size));
                    return false;
                }
                return true;
            }
            //搜索命令不记录超时
            if (fun != (ushort)Global.Sett.通信研讨)
                LogHelper.WriteLog(CSysMess.DBConnecting, timeout, CCommon.ByteToString(df.Data, df.Size), CCommon.ByteToString(buffer, received_count), "接收超时");
            return false;
        }

        private static bool IsOnline(string key)
        {
            if (CSysMess.ProjectDt == null) return false;
            DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + key + "'");
            if (rows.Length == 0) return false;
            DevMess dm = rows[0]["mess"] as DevMess;
            return dm != null && dm.Online;
        }

        /// <summary>
        /// Marks the device whose guid equals key as offline and raises DevOffLine.
        /// </summary>
        public static void SetOnlineState(string key)
        {
            if (CSysMess.ProjectDt == null) return;
            DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + key + "'");
            if (rows.Length == 0) return;
            DevMess dm = rows[0]["mess"] as DevMess;
            dm.Online = false;
            if (DevOffLine != null)
                DevOffLine(key);
        }
    }

    /// <summary>
    /// The USB device file: a hidraw node or a pseudo-terminal, through libc.
    /// </summary>
    public class UsbHidPort
    {
        private int _fd = -1;
        private string _device;

        /// <summary>
        /// 已打开的设备文件，未连接时为空
        /// </summary>
        public string SpecifiedDevice
        {
            get { return _device; }
        }

        public bool Open(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;
            int fd = open(path, O_RDWR | O_NOCTTY);
            if (fd < 0) return false;
            _fd = fd;
            _device = path;
            return true;
        }

        public void Close()
        {
            if (_fd >= 0) close(_fd);
            _fd = -1;
            _device = null;
        }

        public bool Write(byte[] data)
        {
            int fd = _fd;
            if (fd < 0) return false;
            long n;
            do { n = (long)write(fd, data, (IntPtr)data.Length); }
            while (n < 0 && Marshal.GetLastWin32Error() == EINTR);
            return n == data.Length;
        }

        /// <summary>
        /// Waits up to timeout ms for input and reads what is there: the byte count, 0 when nothing
        /// came, -1 when the device file failed.
        /// </summary>
        public int Read(byte[] data, int timeout)
        {
            int fd = _fd;
            if (fd < 0) return -1;
            PollFd[] pfd = { new PollFd { fd = fd, events = POLLIN } };
            int r = poll(pfd, 1, timeout);
            // 被信号打断（EINTR）按没有数据处理
            if (r == 0 || (r < 0 && Marshal.GetLastWin32Error() == EINTR)) return 0;
            if (r < 0 || (pfd[0].revents & POLLIN) == 0) return -1;
            int n = (int)read(fd, data, (IntPtr)data.Length);
            if (n < 0 && Marshal.GetLastWin32Error() == EINTR) return 0;
            return n > 0 ? n : -1;
        }

        private const int O_RDWR = 2, O_NOCTTY = 0x100, EINTR = 4;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
    }
}
