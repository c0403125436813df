/*
 * Drives request-and-reply traffic over UDP. A single background send thread drains each device's
 * frame queue, sends one frame at a time, and blocks until a reply is accepted or a timeout set
 * per command runs out. Meanwhile one receive thread per local endpoint reassembles the reply
 * bytes and validates them. The two sides work together only through static fields: the send loop
 * resets the shared buffer, the count and the success flag before each send, and the receiver sets
 * the success flag and the busy flag around handing a valid frame on. A failed frame is resent
 * once unless its command is marked send-only-once, and a second failure clears that device's
 * queue and marks the device offline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Addr200_3000;
using WinCtls;
using System.Windows.Forms;
using System.Data;


namespace DevOpt
{
    public class UdpRecSend
    {
        /// <summary>
        /// Holds the cached socket wrappers, keyed by "localIp:recPort". An entry is created the
        /// first time that local endpoint is needed and is reused for every later send.
        /// </summary>
        private static Dictionary<string, UdpUser> _udpList = new Dictionary<string, UdpUser>();
        /// <summary>
        /// Holds the receive threads under the same keys as _udpList, so CloseAll and ClearClient
        /// can abort each thread together with its socket.
        /// </summary>
        private static Dictionary<string, Thread> _udpThreadList = new Dictionary<string, Thread>();

        /// <summary>
        /// 节点状态等待，如果程序正接收网络数据则进行等待
        /// </summary>
        private static bool _wait=false;

        /// <summary>
        /// 超时时间，单位ms，发送后至少delayTime时间内接收到数据才读下一个节点状态
        /// </summary>
        private static int timeout = 1000;

        /// <summary>
        /// The send loop clears this before each send, and only a receive thread sets it, after a
        /// complete frame passes the checksum. The send loop polls it to end its wait early.
        /// </summary>
        private static bool _resucc = false;//发送后是否接收到数据 用于超时可用性

        private static byte[] write = null;//记录发送的数据

        /// <summary>
        /// The receiver sets this for the whole hand-off to DataReceive.MReceiveData, so the send
        /// loop does not send the next frame while the previous reply is still being processed.
        /// </summary>
        private static bool waite = false;//记录是否正在组帧

        private static long received_count = 0;//记录接收到的数据长度

        /// <summary>
        /// Reassembly buffer shared by all receive threads and locked while in use. A reply larger
        /// than its 4096 bytes is not kept.
        /// </summary>
        private static byte[] buffer = new byte[4096];//记录数据缓存

        private static Thread SendThd = new Thread(ThSend);

        /// <summary>
        /// Checked only at the top of each outer pass of ThSend.
        /// </summary>
        private static bool _stop = false;
        public delegate void OffLine(string proId);
        public static event DataRecEventHandler OnDataRecieved;

        public static event OffLine DevOffLine;
        #region SendThread

        /// <summary>
        /// Start runs only while the thread is Unstarted, so any later call only clears _stop.
        /// </summary>
        public static void SendThStart()
        {
            _stop = false;
            if (SendThd.ThreadState == ThreadState.Unstarted)
            {
                SendThd.Start();
            }
        }

        /// <summary>
        /// Both flags are checked only at the top of the outer loop, so the current pass over all
        /// device queues, including any frame being waited on, finishes before the thread returns.
        /// </summary>
        public static void SendThClose()
        {
            _wait = true;
            _stop = true;
        }

        
        //处理发送队列
        private static void ThSend()
        {
            int loc = 0;
            while (true)
            {
                if (_stop) return;
                if (_wait)
                {
                    Thread.Sleep(2);
                    continue;
                }
                // Takes a snapshot of the device keys so each pass works over a fixed list. A key
                // removed in the meantime is skipped by the ContainsKey check below.
                string[] allStath = DataSend.DevFrameList.Keys.ToArray<string>();
                Queue<string> keysDevs = new Queue<string>(allStath);
                if (keysDevs.Count == 0)
                {
                    Thread.Sleep(2);
                    continue;
                }
                while (keysDevs.Count > 0)
                {
                    string loDev = keysDevs.Dequeue();
                    if (loDev == null)
                    {
                        Thread.Sleep(2);
                        continue;
                    }
                    if (!DataSend.DevFrameList.ContainsKey(loDev))
                    {
                        Thread.Sleep(2);
                        continue;
                    }
                    // Uses the queue object directly, so a frame enqueued during the pass is still
                    // sent in this same pass, because the Count check is repeated for every frame.
                    Queue<DataFrame> tmpDFs = DataSend.DevFrameList[loDev];
                    if (tmpDFs == null)
                    {
                        Thread.Sleep(2);
                        continue;
                    }
                    // Drains one device's queue completely, one frame at a time, before moving on
                    // to the next device.
                    while (tmpDFs.Count > 0)
                    {
                        DataFrame df = tmpDFs.Dequeue();
                        if (df == null || df.Data == null)
                        {
                            Thread.Sleep(1);
                            continue;
                        }

                        BaseMode bModeSend = new BaseMode();
                        ushort waitChar = 0;
                        // Fills bModeSend from the frame bytes. Its FunIndex picks the timeout and
                        // decides whether the frame may be resent.
                        DataReceive.GetBaseMode(bModeSend, ref waitChar, df.Data);
                        // Function codes listed here are not resent after a timeout. The list is
                        // rebuilt for every frame, so it holds at most this frame's code.
                        List<ushort> onlyOnce = new List<ushort>();
                        switch (bModeSend.FunIndex)
                        {
                            // For this command sent to address 255, the frame is dropped unsent
                            // when the project table already shows the device online. The continue
                            // here moves to the next frame in the queue, not just out of the
                            // switch.
                            case (ushort)Global.Sett.通信研讨:
                                timeout = 300;
                                if (CSysMess.ProjectDt != null)
                                {
                                    if (bModeSend.DevAddr == 255)
                                    {
                                        DataRow[] loDr = CSysMess.ProjectDt.Select("guid='" + loDev + "'");
                                        if (loDr.Length > 0)
                                        {
                                            DevMess loDm = loDr[0]["mess"] as DevMess;
                                            if (loDm.Online)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                }
                                onlyOnce.Add((ushort)bModeSend.FunIndex);
                                break;
                            case (ushort)Global.Sett.云台控制:
                                timeout = 300;
                                break;
                            case (ushort)Global.Sett.修改网口FLASH:
                                timeout = 5000;
                                onlyOnce.Add((ushort)bModeSend.FunIndex);
                                break;
                            case (ushort)Global.Sett.扇区擦除FLASH:
                                timeout=5000;
                                onlyOnce.Add((ushort)bModeSend.FunIndex);
                                break;
                            case (ushort)Global.Sett.指定引导扇区:
                                timeout = 5000;
                                onlyOnce.Add((ushort)bModeSend.FunIndex);
                                break;
                            // Any other command waits 3000 ms and is allowed one retry.
                            default:
                                timeout = 3000;
                                break;
                        }

                        // The target address and ports come from the global settings, not from the
                        // frame, so every device is sent to the same remote endpoint and is told
                        // apart only by its queue key.
                        Cmd cd = new Cmd();
                        cd.Data = df.Data;
                        cd.Ip = CSysMess.SystemSet.SendIp;
                        cd.Port = CSysMess.SystemSet.SendPort;
                        cd.RecPort = CSysMess.SystemSet.RecPort;
                        cd.SendGuid = loDev;
                        write = cd.Data;

                        // Resets the shared receive state before the send, so bytes left over from
                        // an earlier reply cannot complete or corrupt this one.
                        Array.Clear(buffer, 0, 4096);
                        received_count = 0;
                        _resucc = false;
                        waite = false;
                        UdpUser link = null;
                        loc = cd.Port;
                        string ip = CSysMess.SystemSet.LocalIp;
                        // Picks the first local IPv4 address that contains the first three
                        // dot-separated parts of SystemSet.LocalIp. This is a substring
                        // test, and the socket is bound to the chosen address, so replies are
                        // taken only on that interface.
                        List<string> _ipList = GetInternalIP() ?? new List<string>();
                        string pcstr = ip;
                        string[] arrayPSTR = pcstr.Split('.');
                        string _pcStr = arrayPSTR[0] + "." + arrayPSTR[1] + "." + arrayPSTR[2];
                        bool _getLocalIP = false;
                        foreach (string _ip in _ipList)
                        {
                            if (!_ip.Contains(_pcStr)) continue;
                            ip = _ip;
                            _getLocalIP = true;
                            break;
                        }
                        // With no matching local address nothing can be sent, so the rest of this
                        // device's queue is discarded and the device is marked offline.
                        if (!_getLocalIP)
                        {
                            Thread.Sleep(100);
                            tmpDFs.Clear();
                            SetOnlineState(loDev);
                            continue;
                        }
                        // Keys one socket and one receive thread per local address and receive
                        // port. The remote endpoint is not part of the key, so devices reached
                        // through the same local endpoint share one socket.
                        string loc_addr_port = ip + ":" + cd.RecPort;
                        IPEndPoint _ipEndPoint = new IPEndPoint(IPAddress.Parse(cd.Ip), cd.Port);
                        if (!_udpList.ContainsKey(loc_addr_port))
                        {
                            IPEndPoint ipep = new IPEndPoint(IPAddress.Parse(ip), cd.RecPort);
                            UdpClient newClient;
                            // A receive port that another program holds is treated like a missing
                            // local address.
                            try
                            {
                                newClient = new UdpClient(ipep);
                            }
                            catch (SocketException)
                            {
                                Thread.Sleep(100);
                                tmpDFs.Clear();
                                SetOnlineState(loDev);
                                continue;
                            }
                            link = new UdpUser(newClient, cd.RecPort);
                            _udpList.Add(loc_addr_port, link);
                            link.Write = cd.Data;
                            link.SendTime = DateTime.Now;
                            link.Recving = true;
                            link.SendGuid = loDev;
                            // The receive thread starts before the first send, so it is already
                            // polling when the reply comes. Because it is a background thread, the
                            // process can exit without stopping it.
                            Thread newThread = new Thread(new ParameterizedThreadStart(UdpRec))
                            {
                                IsBackground = true
                            };
                            _udpThreadList.Add(loc_addr_port, newThread);
                            newThread.Start(link);

                            //发送数据
                            try
                            {
                                link.Client.Send(cd.Data, cd.Data.Length, _ipEndPoint);
                            }
                            catch
                            {
                            }
                            // Polls every 1 ms until the receiver sets _resucc or timeout ms have
                            // passed. For example, with 300 ms and no reply, the loop gives up
                            // about 300 ms after outTime.
                            DateTime outTime = DateTime.Now;
                            while (outTime.AddMilliseconds(timeout) > DateTime.Now)
                            {
                                Thread.Sleep(1);
                                if (_resucc)
                                {
                                    break;
                                }
                            }
                            // Next it waits, for at most 6000 ms after outTime, while the receiver
                            // is inside MReceiveData, so the next frame is not sent before this
                            // reply has been handled.
                            while (outTime.AddMilliseconds(6000) > DateTime.Now)//等待接收处理完成再继续发送数据
                            {
                                if(!waite)break;
                                Thread.Sleep(1);
                            }
                        }
                        else
                        {
                            try
                            {
                                // Resets the cached link's per-send fields before reusing it. Any
                                // exception, including one from the send, is swallowed, and the
                                // wait below simply runs out.
                                link = _udpList[loc_addr_port];
                                link.Succ = false;
                                link.RecList.Clear();
                                link.SendTime = DateTime.Now;
                                Array.Clear(link.TempBuf, 0, link.TempBuf.Length);
                                link.Write = cd.Data;
                                link.Recving = true;
                                link.SendGuid = loDev;
                                link.Client.Send(cd.Data, cd.Data.Length, _ipEndPoint);
                            }
                            catch
                            {
                            }
                            DateTime outTime = DateTime.Now;
                            while (outTime.AddMilliseconds(timeout) > DateTime.Now)
                            {
                                Thread.Sleep(1);
                                if (_resucc)
                                {
                                    break;
                                }
                            }
                            while (outTime.AddMilliseconds(6000) > DateTime.Now)//等待接收处理完成再继续发送数据
                            {
                                if (!waite) break;
                                Thread.Sleep(1);
                            }
                        }
                        // On success the loop pauses 2 ms before the next frame. For example, a
                        // default command (3000 ms) with no reply is sent again and waits another
                        // 3000 ms. A command in onlyOnce is not resent, and its failure does not
                        // mark the device offline.
                        if (_resucc)
                        {
                            Thread.Sleep(2);
                        }
                        else
                        {
                            if (onlyOnce.IndexOf((ushort)bModeSend.FunIndex) < 0)
                            {
                                // Clears the shared state again so that partial bytes from the
                                // failed attempt are not joined to the retry's reply.
                                Array.Clear(buffer, 0, 4096);
                                received_count = 0;
                                _resucc = false;
                                //重发一次
                                try
                                {
                                    link.Succ = false;
                                    link.RecList.Clear();
                                    link.SendTime = DateTime.Now;
                                    Array.Clear(link.TempBuf, 0, link.TempBuf.Length);
                                    link.Write = cd.Data;
                                    link.Recving = true;
                                    link.SendGuid = loDev;
                                    link.Client.Send(cd.Data, cd.Data.Length, _ipEndPoint);
                                }
                                catch
                                {
                                }
                                DateTime outTime = DateTime.Now;
                                while (outTime.AddMilliseconds(timeout) > DateTime.Now)
                                {
                                    Thread.Sleep(1);
                                    if (_resucc)
                                    {
                                        break;
                                    }
                                }
                                while (outTime.AddMilliseconds(6000) > DateTime.Now)//等待接收处理完成再继续发送数据
                                {
                                    if (!waite) break;
                                    Thread.Sleep(1);
                                }
                                // When the retry also fails, the device's remaining frames are
                                // discarded and the device is reported offline; the loop then
                                // moves to the next device.
                                if (!_resucc)
                                {
                                    tmpDFs.Clear();
                                    SetOnlineState(loDev);
                                }
                            }

                        }
                    }
                    Thread.Sleep(2);
                }
                Thread.Sleep(2);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Receive loop for one UdpUser. It polls the socket every 2 ms, appends each datagram to
        /// the shared buffer and, once a whole frame is present, checks it and hands it on with the
        /// device key that was current when it arrived. The frame layout read here is: byte 0 is
        /// the header 0x55, bytes 4 to 7 hold the data word count N (little-endian), N 4-byte words
        /// start at byte 8, and a 4-byte checksum follows.
        /// </summary>
        private static void UdpRec(object obj)
        {
            UdpUser state = obj as UdpUser;
            IPEndPoint host = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                // While the link is stopped, the thread idles instead of reading.
                if (state.Stop)
                {
                    Thread.Sleep(2);
                    continue;
                }
                if (state == null || state.Client.Client == null)
                {
                    Thread.Sleep(2);
                    continue;
                }
                // Calls the blocking Receive only when data is waiting, so the loop never blocks
                // on an empty socket.
                if (state.Client.Available == 0)
                {
                    Thread.Sleep(2);
                    continue;
                }
                try
                {
                    byte[] returnData = state.Client.Receive(ref host);

                    state.RecList.Clear();
                    state.Recving = false;
                    if (returnData == null)
                    {
                        string frameStrFromPC = CCommon.ByteToString(write, write.Length);
                        LogHelper.WriteLog(CSysMess.DBConnecting, timeout, frameStrFromPC, "", "下位机返回数据为空");
                        Array.Clear(buffer, 0, 65);
                        received_count = 0;
                        continue;
                    }
                    lock (buffer)
                    {
                        // A datagram that would push the buffer past 4096 bytes is logged together
                        // with the sent frame, and the count is reset.
                        if (received_count + returnData.Length > buffer.Length)
                        {
                            string frameStrFromPC = CCommon.ByteToString(write, write.Length);
                            LogHelper.WriteLog(CSysMess.DBConnecting, timeout, frameStrFromPC, "", "数据超出范围");
                            Array.Clear(buffer, 0, 65);
                            received_count = 0;
                            continue;
                        }
                        // The first datagram of a frame is searched for the 0x55 header byte. If
                        // it has none, nothing is kept and the count stays 0, so the next datagram
                        // is searched again.
                        if (received_count == 0)
                        {
                            int startIndex = Array.IndexOf(returnData, Convert.ToByte("55", 16));
                            if (startIndex >= 0)
                            {
                                Array.Copy(returnData, startIndex, buffer, received_count, returnData.Length - startIndex);
                                received_count += returnData.Length - startIndex;
                            }
                        }
                        else
                        {
                            Array.Copy(returnData, 0, buffer, received_count, returnData.Length);
                            received_count += returnData.Length;
                        }
                        Array.Clear(returnData, 0, returnData.Length);

                        // Fewer than 8 bytes cannot hold both the header and the length field, so
                        // the loop goes back to receive more.
                        if (received_count < 8) continue;
                        byte[] byteFrame = GetByteData(buffer, 0, 1);
                        string strFrame = CCommon.ByteArrToStr(byteFrame, 1);
                        // The header is read as one byte and compared as a number. Any value other
                        // than 0x55 is logged and clears the buffer.
                        uint frameNum = Convert.ToUInt32(strFrame, 16);
                        if (byteFrame == null || frameNum != 0x55)
                        {
                            string frameStrFromPC = CCommon.ByteToString(write, write.Length);
                            string frameStrFromMDA = CCommon.ByteToString(buffer, (int)received_count);
                            LogHelper.WriteLog(CSysMess.DBConnecting, timeout, frameStrFromPC, frameStrFromMDA, "帧头不正确");
                            Array.Clear(buffer, 0, 4096);
                            received_count = 0;
                            continue;
                        }
                        byte[] byteLength = GetByteData(buffer, 4, 4);
                        if (byteLength == null)
                        {
                            string frameStrFromPC = CCommon.ByteToString(write, write.Length);
                            string frameStrFromMDA = CCommon.ByteToString(buffer, (int)received_count);
                            LogHelper.WriteLog(CSysMess.DBConnecting, timeout, frameStrFromPC, frameStrFromMDA, "取出数据长度错误");
                            return;
                        }
                        string LengthStr = CCommon.ByteArrToStr(byteLength, 4);
                        uint DataLen = Convert.ToUInt32(LengthStr, 16);

                        // Whole frame size in bytes: 8 header bytes, DataLen 4-byte words and a
                        // 4-byte checksum. For example, DataLen 3 gives 8 + 12 + 4 = 24.
                        uint frameLen = (uint)(8 + DataLen * 4 + 4);
                        //长度不够继续收
                        if (frameLen > (uint)received_count) continue;

                        // Any bytes in the buffer beyond frameLen are dropped by the clears below.
                        byte[] frame11 = new byte[frameLen];
                        Array.Copy(buffer, 0, frame11, 0, frameLen);

                        // The buffer is cleared and _resucc set before the hand-off, and waite
                        // brackets the MReceiveData call. As a result the send loop sees success
                        // at once but holds the next frame until processing returns.
                        if (IsFrameIntegrity(frame11, DataLen))
                        {
                            Array.Clear(buffer, 0, 4096);
                            received_count = 0;
                            //超时可用
                            _resucc = true;
                            waite = true;
                            DataReceive.MReceiveData(state.SendGuid, frame11);
                            waite = false;
                        }
                        else
                        {

                            // A checksum failure discards the whole frame and only logs it.
                            // _resucc stays false, so the send loop runs out its timeout.
                            Array.Clear(buffer, 0, 4096);
                            received_count = 0;

                            string frameStrFromMDA = CCommon.ByteToString(frame11, (int)frameLen);
                            string frameStrFromPC = CCommon.ByteToString(write, write.Length);
                            LogHelper.WriteLog(CSysMess.DBConnecting, timeout, frameStrFromPC, frameStrFromMDA, "数据验证错误");
                        }

                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Marks the device whose guid equals key as offline in the project table and raises
        /// DevOffLine with that key. Does nothing when the table is missing or no row matches.
        /// </summary>
        public static void SetOnlineState(string key)
        {
            if (CSysMess.ProjectDt == null)
                return;
            DataRow[] loDr = CSysMess.ProjectDt.Select("guid='" + key + "'");
            if (loDr == null)
                return;
            if (loDr.Length == 0)
                return;
            DevMess loDm = loDr[0]["mess"] as DevMess;
            loDm.Online = false;
            // The event is raised on the calling thread, which is the send thread when called from
            // ThSend, so handlers that touch Windows Forms controls must marshal to the UI thread.
            if (DevOffLine != null)
            {
                DevOffLine.Invoke(key);
            }            
        }

        #endregion

        /// <summary>
        /// Returns each distinct IPv4 address of this host, resolved through DNS by host name, plus
        /// the loopback address. On any failure it shows a message box and returns null.
        /// </summary>
        public static List<string> GetInternalIP()
        {
            try
            {
                IPHostEntry ipHost;
                string hostName = "?";
                List<string> ipAddr = new List<string>();
                #region MyRegion
                ipHost = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress ipAddress in ipHost.AddressList)
                {
                    // InterNetwork is the IPv4 address family, so IPv6 entries are skipped.
                    if (ipAddress.AddressFamily.ToString() == "InterNetwork")
                    {
                        hostName = ipAddress.ToString();
                        if (ipAddr.Contains(hostName)) continue;
                        ipAddr.Add(hostName);
                    }
                }
                if (!ipAddr.Contains(IPAddress.Loopback.ToString())) ipAddr.Add(IPAddress.Loopback.ToString());
                return ipAddr;
                #endregion
            }
            catch (Exception)
            {
                MessageBox.Show("获取本地IP发生错误");
                return null;
            }
        }

        /// <summary>
        /// 关闭所有网络连接
        /// </summary>
        public static void CloseAll()
        {
            // Aborts every receive thread and closes its socket, but keeps the entries in both
            // dictionaries; ClearClient is the variant that also removes them.
            foreach (string key in _udpList.Keys)
            {
                _udpThreadList[key].Abort();
                _udpList[key].Client.Close();
            }
        }
        /// <summary>
        /// 清空所有监听连接
        /// </summary>
        public static void ClearClient()
        {
            // After closing, both dictionaries are emptied, so the next send binds a new socket
            // and starts a new receive thread.
            foreach (string key in _udpList.Keys)
            {
                _udpThreadList[key].Abort();
                _udpList[key].Client.Close();
            }
            _udpThreadList.Clear();
            _udpList.Clear();
        }

        /// <summary>
        /// FrameIntegrity 验证整个字节数组的合法性（是否为一个完整的帧）
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="Datalen"></param>
        /// <returns></returns>
        public static bool IsFrameIntegrity(byte[] buffer, uint Datalen)
        {
            try
            {
                #region MyRegion
                if (VerifyCheckSum(buffer, Datalen))
                {
                    return true;
                } return false;
                #endregion
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
                return false;
            }
        }

        /// <summary>
        /// GetByteData 从FromDevFrame中取出数据（按照STM32(小端模式)从FromDevFrame中取出数据）
        /// </summary>
        /// <param name="frame">要从该字节数组中取出数据的字节数组</param>
        /// <param name="starIndex"></param>
        /// <param name="len">取多少个数据</param>
        /// <returns>将取出的数据进行反序重组得到的字节数组</returns>
        public static byte[] GetByteData(byte[] frame, int starIndex, int len)
        {
            byte[] _newByteArr = new byte[len];
            if (frame.Length < starIndex + len) return null;
            for (int i = 0; i < len; i++)
            {
                _newByteArr[len - 1 - i] = frame[starIndex + i];
            }
            return _newByteArr;
        }

        /// <summary>
        /// 验证累加和
        /// </summary>
        /// <param name="frame"></param>
        /// <returns></returns>
        private static bool VerifyCheckSum(byte[] frame, uint size)
        {
            try
            {
                uint Number = size;
                // Reverses the whole data block at once, so each run of four bytes taken below is
                // one word in big-endian order, with the words themselves in reverse order. That
                // order does not change the sum.
                byte[] DataBuf = GetByteData(frame, 8, 4 * (int)size);
                if (DataBuf == null) return false;
                byte[] _4Byte = new byte[4];
                for (int i = 0; i < 4 * size; i++)
                {
                    if (i % 4 == 0)
                    {
                        _4Byte = new byte[4];
                    }
                    _4Byte[i % 4] = DataBuf[i];
                    if (i % 4 == 3)
                    {
                        string str = CCommon.ByteArrToStr(_4Byte, 4);
                        uint currentValue = Convert.ToUInt32(str, 16);
                        Number += currentValue;
                    }
                }
                Number = ~(Number) + 1;

                byte[] byteLen = GetByteData(frame, 8 + 4 * (int)size, 4);
                if (byteLen == null) return false;
                string lenstr = CCommon.ByteArrToStr(byteLen, 4);
                uint frameLen = Convert.ToUInt32(lenstr, 16);

                if (Number == frameLen) return true;
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Pauses (true) or resumes (false) the send loop at the top of its next pass. A frame
        /// already in flight finishes first.
        /// </summary>
        public static void SetWait(bool wait)
        {
            _wait = wait;
        }
    }


    /// <summary>
    /// Per-socket state for one local endpoint: the bound UdpClient, its receive port and the
    /// fields the send loop resets before every send. Stop makes the receive thread idle, and
    /// SendGuid tells the receiver which device the reply belongs to.
    /// </summary>
    class UdpUser
    {
        UdpClient _client;
        public UdpClient Client
        {
            get { return _client; }
            private set { _client = value; }
        }
        int _port;
        public int Port
        {
            get { return _port; }
            private set { _port = value; }
        }
        bool _succ;
        public bool Succ
        {
            get { return _succ; }
            set { _succ = value; }
        }
        public byte[] TempBuf = new byte[4096];

        public List<byte> RecList = new List<byte>();
        byte[] _write;
        public byte[] Write
        {
            get { return _write; }
            set { _write = value; }
        }
        int _timeOut;
        public int TimeOut
        {
            get { return _timeOut; }
            set { _timeOut = value; }
        }
        DateTime _sendTime;
        public DateTime SendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }
        bool _recving;
        public bool Recving
        {
            get { return _recving; }
            set { _recving = value; }
        }
        bool _stop;
        public bool Stop
        {
            get { return _stop; }
            set { _stop = value; }
        }
        string _sendGuid;

        public string SendGuid
        {
            get { return _sendGuid; }
            set { _sendGuid = value; }
        }
        public UdpUser(UdpClient udp, int recport)
        {
            Client = udp;
            Port = recport;
        }
    }
}
