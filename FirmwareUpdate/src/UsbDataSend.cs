using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace FirmwareUpdate
{
    internal delegate void DevRecDataHandler(byte[] data);
    internal delegate void DeviceRemovedHandler();

    /// <summary>
    /// The updater's USB link. There is no Windows HID here: the device is a device file opened
    /// with libc (a Linux hidraw node, or the pseudo-terminal of the device stand-in), named by the
    /// "ports" column of config.xml. The default "COM1" names no device file, so nothing connects
    /// until it is set.
    /// One thread sends the queued frames and raises DevRecData for every whole frame the device
    /// sends back; a read or write error closes the device and raises OnDeviceRemoved.
    /// </summary>
    internal static class UsbDataSend
    {
        public static ConcurrentQueue<byte[]> DevFrameList = new ConcurrentQueue<byte[]>();
        public static event DevRecDataHandler DevRecData;
        public static event DeviceRemovedHandler OnDeviceRemoved;

        private static readonly object _lock = new object();
        private static volatile int _fd = -1;
        private static string _port;
        private static bool _running;
        private static volatile int _gen;
        private static volatile int _conn;

        /// <summary>
        /// Reads the device path from config.xml and starts the send thread once.
        /// </summary>
        public static void SendStart()
        {
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(Application.StartupPath + "\\config.xml");
                _port = ds.Tables[0].Rows[0]["ports"].ToString();
            }
            catch { }
            lock (_lock)
            {
                if (_running)
                    return;
                _running = true;
                int gen = ++_gen;
                Thread thd = new Thread(() => SendLoop(gen));
                thd.IsBackground = true;
                thd.Start();
            }
        }

        /// <summary>
        /// Ends the send thread and drops the frames not yet sent.
        /// </summary>
        public static void SendStop()
        {
            lock (_lock)
            {
                _running = false;
                _gen++;
            }
            byte[] frame;
            while (DevFrameList.TryDequeue(out frame)) { }
        }

        public static bool USBConect()
        {
            lock (_lock)
            {
                if (_fd >= 0)
                    return true;
                if (string.IsNullOrEmpty(_port))
                    return false;
                int fd = open(_port, O_RDWR | O_NOCTTY | O_NONBLOCK);
                if (fd < 0)
                    return false;
                _fd = fd;
                _conn++;
                return true;
            }
        }

        public static void CloseUSB()
        {
            lock (_lock)
            {
                if (_fd >= 0)
                {
                    close(_fd);
                    _fd = -1;
                }
            }
        }

        private static void SendLoop(int gen)
        {
            byte[] buf = new byte[4096];
            List<byte> rec = new List<byte>();
            int recConn = -1;
            while (gen == _gen)
            {
                int fd = _fd;
                if (fd < 0)
                {
                    Thread.Sleep(5);
                    continue;
                }
                if (_conn != recConn)
                {
                    // Bytes of an earlier connection never join a frame of this one.
                    rec.Clear();
                    recConn = _conn;
                }
                byte[] frame;
                if (DevFrameList.TryDequeue(out frame))
                {
                    if (!Write(fd, frame))
                    {
                        Removed(fd);
                        continue;
                    }
                }
                PollFd p = new PollFd { fd = fd, events = POLLIN };
                if (poll(ref p, 1, 10) <= 0)
                    continue;
                if ((p.revents & POLLIN) != 0)
                {
                    int n = Read(fd, buf);
                    if (n == TryAgain)
                        continue;
                    if (n <= 0)
                    {
                        Removed(fd);
                        continue;
                    }
                    for (int i = 0; i < n; i++)
                        rec.Add(buf[i]);
                    byte[] data;
                    while ((data = TakeFrame(rec)) != null)
                    {
                        try { DevRecData?.Invoke(data); } catch { }
                    }
                }
                else if ((p.revents & (POLLERR | POLLHUP | POLLNVAL)) != 0)
                {
                    Removed(fd);
                }
            }
        }

        /// <summary>
        /// Takes the first whole frame with a valid checksum out of rec; bytes that cannot start
        /// one are dropped. Returns null while the frame is not complete.
        /// </summary>
        private static byte[] TakeFrame(List<byte> rec)
        {
            while (rec.Count > 0)
            {
                if (rec[0] != 0x55)
                {
                    rec.RemoveAt(0);
                    continue;
                }
                if (rec.Count < 12)
                    return null;
                uint words = BitConverter.ToUInt32(new byte[] { rec[4], rec[5], rec[6], rec[7] }, 0);
                long len = 12 + (long)words * 4;
                if (len > rec.Count)
                    return null;
                byte[] frame = rec.GetRange(0, (int)len).ToArray();
                if (BitConverter.ToUInt32(frame, (int)len - 4) == BuildFrame.CheckSum(frame, 8, words))
                {
                    rec.RemoveRange(0, (int)len);
                    return frame;
                }
                rec.RemoveAt(0);
            }
            return null;
        }

        private static bool Write(int fd, byte[] frame)
        {
            lock (_lock)
            {
                if (fd != _fd)
                    return true;
                int done = 0;
                while (done < frame.Length)
                {
                    byte[] part = new byte[frame.Length - done];
                    Array.Copy(frame, done, part, 0, part.Length);
                    int n = write(fd, part, (IntPtr)part.Length).ToInt32();
                    if (n < 0)
                    {
                        int err = Marshal.GetLastWin32Error();
                        if (err == EAGAIN)
                            Thread.Sleep(1);
                        if (err == EAGAIN || err == EINTR)
                            continue;
                    }
                    if (n <= 0)
                        return false;
                    done += n;
                }
                return true;
            }
        }

        private const int TryAgain = -2;

        /// <summary>
        /// Returns TryAgain when there is nothing to read after all (the device is opened
        /// non-blocking, so this never waits while holding the lock), or when the device was
        /// closed or replaced meanwhile.
        /// </summary>
        private static int Read(int fd, byte[] buf)
        {
            lock (_lock)
            {
                if (fd != _fd)
                    return TryAgain;
                int n = read(fd, buf, (IntPtr)buf.Length).ToInt32();
                if (n < 0)
                {
                    int err = Marshal.GetLastWin32Error();
                    if (err == EAGAIN || err == EINTR)
                        return TryAgain;
                }
                return n;
            }
        }

        /// <summary>
        /// Closes the device after an error and tells the form, unless it was closed or replaced
        /// meanwhile by CloseUSB/USBConect.
        /// </summary>
        private static void Removed(int fd)
        {
            lock (_lock)
            {
                if (fd != _fd)
                    return;
                close(fd);
                _fd = -1;
            }
            try { OnDeviceRemoved?.Invoke(); } catch { }
        }

        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const int O_NONBLOCK = 0x800;
        private const short POLLIN = 1;
        private const short POLLERR = 8;
        private const short POLLHUP = 0x10;
        private const short POLLNVAL = 0x20;
        private const int EINTR = 4;
        private const int EAGAIN = 11;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int close(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buf, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buf, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern int poll(ref PollFd fds, uint nfds, int timeout);
    }
}
