/*
 * Stand-in for the DSP device: its two links. UDP: listens on ip:port (the client's SendIp:SendPort)
 * and sends each reply to the datagram's source. USB: a pseudo-terminal in raw mode (libc
 * posix_openpt/grantpt/unlockpt/ptsname through P/Invoke, Mono on Linux); the client opens the
 * slave path. On the pty every frame is first offered to FirmwareDevice.TryHandle.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace DspStub
{
    public partial class DspDevice
    {
        private UdpClient _udp;
        private int _master = -1, _slave = -1;
        private string _link;
        private volatile bool _running;
        private readonly List<Thread> _threads = new List<Thread>();

        /// <summary>Starts answering UDP datagrams sent to ip:port.</summary>
        public void StartUdp(string ip, int port)
        {
            _udp = new UdpClient(new IPEndPoint(IPAddress.Parse(ip), port));
            _running = true;
            Run(UdpLoop);
        }

        /// <summary>
        /// Creates the pseudo-terminal and starts answering on it; returns the slave path. With a
        /// link path, a symbolic link to the slave is made there too.
        /// </summary>
        public string StartPty(string link)
        {
            _master = posix_openpt(O_RDWR | O_NOCTTY);
            if (_master < 0 || grantpt(_master) != 0 || unlockpt(_master) != 0)
                throw new InvalidOperationException("posix_openpt failed, errno " + Marshal.GetLastWin32Error());
            string path = Marshal.PtrToStringAnsi(ptsname(_master));
            // Held open so the master keeps working while no client has the slave open; raw mode
            // so the line discipline passes bytes unchanged and echoes nothing.
            _slave = open(path, O_RDWR | O_NOCTTY);
            byte[] tio = new byte[256];
            if (_slave < 0 || tcgetattr(_slave, tio) != 0) throw new InvalidOperationException("cannot open " + path);
            cfmakeraw(tio);
            tcsetattr(_slave, 0, tio);
            if (!string.IsNullOrEmpty(link))
            {
                unlink(link);
                symlink(path, link);
                _link = link;
            }
            _running = true;
            Run(PtyLoop);
            return path;
        }

        public void Stop()
        {
            _running = false;
            if (_udp != null) _udp.Close();
            foreach (Thread t in _threads) t.Join(1000);
            _threads.Clear();
            if (_master >= 0) close(_master);
            if (_slave >= 0) close(_slave);
            if (_link != null) unlink(_link);
            _udp = null;
            _master = _slave = -1;
            _link = null;
        }

        private void Run(ThreadStart loop)
        {
            Thread t = new Thread(loop) { IsBackground = true };
            _threads.Add(t);
            t.Start();
        }

        private void UdpLoop()
        {
            UdpClient udp = _udp;
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (_running)
            {
                byte[] data;
                try { data = udp.Receive(ref from); }
                catch (SocketException) { continue; }
                catch (ObjectDisposedException) { return; }
                // one frame per datagram, anything after it is ignored
                int len = FrameLength(data, data.Length);
                if (len <= 0) continue;
                if (len < data.Length) Array.Resize(ref data, len);
                byte[] reply = Handle(data);
                if (reply != null) udp.Send(reply, reply.Length, from);
            }
        }

        private void PtyLoop()
        {
            byte[] buf = new byte[8192];
            byte[] chunk = new byte[4096];
            int count = 0;
            PollFd[] pfd = { new PollFd { fd = _master, events = POLLIN } };
            while (_running)
            {
                if (poll(pfd, 1, 100) <= 0 || (pfd[0].revents & POLLIN) == 0) continue;
                int n = (int)read(_master, chunk, (IntPtr)chunk.Length);
                if (n <= 0) { Thread.Sleep(10); continue; }
                if (count + n > buf.Length) count = 0;
                Array.Copy(chunk, 0, buf, count, n);
                count += n;
                while (true)
                {
                    int len = FrameLength(buf, count);
                    if (len == 0) break;
                    int used = len < 0 ? 1 : len;
                    if (len > 0)
                    {
                        byte[] frame = new byte[len];
                        Array.Copy(buf, frame, len);
                        byte[] reply;
                        if (!FirmwareDevice.TryHandle(frame, out reply)) reply = Handle(frame);
                        if (reply != null) write(_master, reply, (IntPtr)reply.Length);
                    }
                    Array.Copy(buf, used, buf, 0, count - used);
                    count -= used;
                }
            }
        }

        #region libc
        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int unlink(string path);
        #endregion
    }
}
