/*
 * Runs one background loop that walks each device's command queue in DevFrameList, writes every
 * frame to PortHelper.ComPort and blocks in ReceiveData until a reply is assembled or a timeout
 * set by the frame's function code runs out. ReceiveData starts the reply at the first 0x55 byte,
 * reads the little-endian word count at offset 4, and waits for exactly 4+4+4*count+4 bytes. It
 * then checks the two's-complement checksum through IsFrameIntegrity and VerifyCheckSum before
 * passing the frame to DataReceive.MReceiveData. A failed exchange is sent once more unless its
 * function code is in the no-retry list; a final failure clears that device's queue and calls
 * SetOnlineState, which raises DevOffLine. The receive buffer and its byte count are static and
 * shared, so only one exchange is in progress at a time; SendThreadStart and SendThreadClose
 * control the thread that uses them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Linq;
using WinCtls;
namespace DevOpt
{
    public class DataSend
    {
        #region 委托与事件
        public delegate void IdleEventHandler();
        /// <summary>
        /// Raised by Send when Sidle exceeds 200, that is, on the 201st visit to an open-port
        /// device since the last frame was taken from any queue.
        /// </summary>
        public static event IdleEventHandler IdleEvent;
        public delegate void OffLine(string proId);
        /// <summary>
        /// Raised by SetOnlineState with the device key, but only after a matching project row had
        /// its Online flag set to false.
        /// </summary>
        public static event OffLine DevOffLine;
        public delegate void Reconnect(string proId);
        /// <summary>
        /// Raised by Send for every key it visits while the port reports closed, so one pass can
        /// raise it once per device.
        /// </summary>
        public static event Reconnect DevReconnect;
        public delegate void ModAddrEvents(string key);
        public static event ModAddrEvents ModAddr;
        #endregion
        //发送数据线程
        /// <summary>
        /// 发送数据线程
        /// </summary>
        public static Thread SendThd = new Thread(Send);
        //发送数据列表，数据帧发送帧列表，根据网络编号字典队列
        /// <summary>
        /// 发送数据列表，数据帧发送帧列表，根据网络编号字典队列
        /// </summary>
        public static Dictionary<string, Queue<DataFrame>> DevFrameList = new Dictionary<string, Queue<DataFrame>>();

        public static Dictionary<string, Queue<byte[]>> ReceiveDataList = new Dictionary<string, Queue<byte[]>>();
        //接收数据长度
        static long received_count = 0;
        //接收监视的缓存
        static byte[] buffer = new byte[4096];

        /// <summary>
        ///  发送数据线程开启方法
        /// </summary>
        private static void Send()
        {
            // An exception that escapes the inner handlers ends the while(true) loop and Send
            // returns, so no more frames are sent until SendThreadStart runs a new thread.
            try
            {
                // Declared outside the outer loop so the idle count survives across passes; it is
                // reset whenever a frame is dequeued.
                int Sidle = 0;
                while (true)
                {
                    // The keys are copied once per pass. Keys added later are seen only on the
                    // next pass, and a key removed in between is skipped by the ContainsKey check
                    // below.
                    string[] keys = DevFrameList.Keys.ToArray();
                    Queue<string> Key = new Queue<string>(keys);
                    while (Key.Count > 0)
                    {
                        string key = Key.Dequeue();
                        if (key == null)
                        {
                            Thread.Sleep(1);
                            continue;
                        }

                        bool isOpen = false;
                        // If reading IsOpen throws, isOpen stays false and the key is handled as
                        // if the port were closed.
                        try
                        {
                            isOpen = PortHelper.ComPort.IsOpen;
                        }
                        catch
                        {
                            Thread.Sleep(1);
                        }
                        if (!isOpen)
                        {
                            // In ProMode 1 with CSysMess.Connected false, a closed port skips the
                            // device without marking it offline. Otherwise the device is marked
                            // offline and DevReconnect is raised.
                            if (!CSysMess.Connected && CSysMess.ProMode == 1) { Thread.Sleep(1); continue; }
                            SetOnlineState(key);
                                if (DevReconnect != null)
                                    DevReconnect(key);//重新请求设备列表
                        }
                        else
                        {
                            if (!DevFrameList.ContainsKey(key))
                            {
                                Thread.Sleep(1);
                                continue;
                            }
                            Queue<DataFrame> DevFrame = DevFrameList[key];//获取设备编号对应的命令帧队列
                            if (DevFrame == null)
                            {
                                Thread.Sleep(1);
                                continue;
                            }
                            // Drains this device's whole queue before the next key is visited; a
                            // final failure clears the queue, so its remaining frames are dropped.
                            while (DevFrame.Count > 0)
                            {
                                try
                                {
                                    Sidle = 0;
                                    DataFrame write = DevFrame.Dequeue();//出队列
                                    if (write == null) { Thread.Sleep(1); continue; }
                                    BaseMode Read = new BaseMode();//构造返回数据帧实体类
                                    ushort subProId = 0;
                                    // Read is filled from the outgoing frame's own bytes, so the
                                    // switch below picks the timeout by the function code and
                                    // address of the command being sent.
                                    DataReceive.GetBaseMode(Read, ref subProId, write.Data);
                                    int Timeout = 1000;
                                    // Holds function codes that must not be retried. A failure for
                                    // one of them clears the queue at once instead of sending
                                    // again.
                                    List<ushort> lstFun = new List<ushort>();
                                    // Timeouts in milliseconds: code 3 gives 150, code 2 gives
                                    // 300, 0x0b gives 3000, 0x0d gives 5000 and any other code
                                    // 750. For example, an unlisted code with no reply waits 750
                                    // ms, is sent again, waits another 750 ms, and only then is
                                    // the device marked offline.
                                    switch (Read.FunIndex)
                                    {
                                        //打开工程发送3功能码找设备不再发送针对性指令
                                        case 0x03:
                                            Timeout = 150;
                                            // A code-3 frame addressed to 0xff is dropped without
                                            // sending when the project row for this key already
                                            // shows Online. Here continue acts on the enclosing
                                            // while loop, so the next queued frame is taken.
                                            if (CSysMess.ProjectDt != null && Read.DevAddr == 0xff)
                                            {
                                                // Single quotes in the key are doubled so the
                                                // DataTable.Select filter string stays well formed.
                                                DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + (key ?? "").Replace("'", "''") + "'");
                                                if (rows.Length > 0)
                                                {
                                                    DevMess mess = rows[0]["mess"] as DevMess;
                                                    if (mess.Online)
                                                        continue;
                                                }
                                            }
                                            lstFun.Add(Read.FunIndex);
                                            break;
                                        case 0x02:
                                            Timeout = 300;
                                            //无返回
                                            break;
                                        case 0x0b:
                                            //设置设备网络地址
                                            Timeout = 3000;
                                            lstFun.Add(Read.FunIndex);
                                            break;
                                        case 0x0d:
                                            //测试设备网络地址主机模式下
                                            Timeout = 5000;
                                            lstFun.Add(Read.FunIndex);
                                            break;
                                        default:
                                            Timeout = 750;
                                            break;
                                    }
                                    
                                    PortHelper.ComPort.Write(write.Data, write.Offset, write.Size);//发送数据帧
                                    // Returns true only after MReceiveData has been handed a frame
                                    // whose checksum matched.
                                    bool ret = ReceiveData(key, Timeout, write);//返回数据帧，处理数据帧的方法
                                    if (!ret)
                                    {
                                        // IndexOf below zero means the code is not in the no-retry
                                        // list, so the frame gets one more send.
                                        if (lstFun.IndexOf(Read.FunIndex) < 0)
                                        {
                                            PortHelper.ComPort.Write(write.Data, write.Offset, write.Size);//发送数据帧
                                            ret = ReceiveData(key, Timeout, write);//返回数据帧，处理数据帧的方法
                                            if (!ret)
                                            {
                                                DevFrame.Clear();
                                                SetOnlineState(key);
                                            }
                                        }
                                        else
                                        {
                                            DevFrame.Clear();
                                            SetOnlineState(key);
                                        }
                                        
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Errors are logged only while the port is still open. Every
                                    // exception still marks the device offline, and the loop goes
                                    // on with whatever is left in the queue.
                                    if (PortHelper.ComPort.IsOpen)
                                          LogHelper.WriteLog(CSysMess.DBConnecting, err);
                                    Application.DoEvents();
                                    SetOnlineState(key);
                                    
                                }
                            }
                            // Counted once per visit to an open-port device after its queue is
                            // empty, so Sidle becomes 1 right after a frame and climbs only while
                            // devices stay idle.
                            Sidle++;
                            if (Sidle > 200)
                            {
                                Sidle = 0;
                                // While an address is being edited or a device added, IdleEvent is
                                // suppressed. This continue skips the Sleep(2) below, and Sidle is
                                // already zero, so the next idle event needs another 201 visits.
                                if (CSysMess.IsEditAddr || CSysMess.IsAddNew) { Thread.Sleep(1); continue; }
                                if (IdleEvent != null)
                                    IdleEvent();
                                CSysMess.IsConnecting = false;

                            }

                        }
                        // Short pause between devices, and at 186 between passes, so an empty
                        // dictionary does not spin the CPU.
                        Thread.Sleep(2);
                    }
                    Thread.Sleep(2);
                }
            }
            catch (ThreadAbortException) { }
            catch (Exception err)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, err);
            }
        }
        /// <summary>
        /// 返回数据帧
        /// </summary>
        /// <param name="key"></param>
        /// <param name="timeout"></param>
        /// <param name="write"></param>
        /// <returns></returns>
        private static bool ReceiveData(string key, int timeout, DataFrame write)
        {
            // Any read or parse exception is logged with the sent frame and counts as no reply.
            try
            {
                //初始化
                received_count = 0;
                // buffer and received_count are static and shared by every call, so they are reset
                // on entry and before every return except the length-field failure.
                Array.Clear(buffer, 0, 4096);
                // temp holds one Read chunk and is cleared after use, so the header search on a
                // later first chunk cannot match stale bytes.
                byte[] temp = new byte[4096];
                //命令标志
                int cn = 0;
                // The timeout runs from this moment and is checked only when no bytes are waiting.
                // A device that keeps sending bytes therefore keeps the call alive past the
                // timeout.
                DateTime st = DateTime.Now;
                while (true)
                {
                    int toread = PortHelper.ComPort.BytesToRead;//串口缓存
                    if (toread == 0)
                    {
                        if (st.AddMilliseconds(timeout) < DateTime.Now)
                        {
                            //搜索命令不提示
                            byte[] order = GetByteData(write.Data, 3, 1);
                            string str1 = CCommon.ByteArrToStr(order, 1);
                            if (Convert.ToUInt16(str1, 16) != 3)
                            {
                                //超时未响应
                                string sw = CCommon.ByteToString(write.Data, write.Size);
                                string sr = CCommon.ByteToString(buffer, (int)received_count);
                                LogHelper.WriteLog(CSysMess.DBConnecting, timeout, sw, sr, "接收超时");
                            }
                            Array.Clear(buffer, 0, 4096);
                            received_count = 0;
                            return false;
                        }
                        else
                        {
                            Thread.Sleep(1);
                            cn++;
                        }
                    }
                    else
                    {
                        int n = PortHelper.ComPort.Read(temp, 0, toread);//读串口数据
                        // The 4096-byte buffer bounds one reply. A chunk that would push the count
                        // past it ends the exchange as a failure.
                        if (received_count + n > buffer.Length)
                        {
                            string sw = CCommon.ByteToString(write.Data, write.Size);
                            LogHelper.WriteLog(CSysMess.DBConnecting, timeout, sw, "", "数据超出范围");
                            Array.Clear(buffer, 0, 4096);
                            received_count = 0;
                            return false;
                        }
                        if (received_count == 0)
                        {
                            // Only the first chunk is aligned: bytes before the first 0x55 are
                            // discarded. For example, a 10-byte chunk FE FE 55 ... gives index 2
                            // and copies 8 bytes. A chunk with no 0x55 is dropped whole and
                            // waiting goes on.
                            int index = Array.IndexOf(temp, Convert.ToByte("55", 16));
                            if (index < 0)
                            {
                                Thread.Sleep(1);
                                cn++;
                                continue;
                            }
                            Array.Copy(temp, index, buffer, received_count, n - index);//第一次接收从55开始,过滤掉fe之前的数据
                            received_count += (n - index);
                        }
                        else
                        {
                            Array.Copy(temp, 0, buffer, received_count, n);
                            received_count += n;
                        }
                        Array.Clear(temp, 0, 4096);
                        // Eight bytes cover the header word and the length word, which are needed
                        // before the frame size can be worked out.
                        if (received_count < 8)
                        {
                            Thread.Sleep(1);
                            cn++;
                            continue;
                        }
                        //if a whole frame received
                        byte[] lenTag = GetByteData(buffer, 0, 1);
                        string str = CCommon.ByteArrToStr(lenTag, 1);
                        uint nTag = Convert.ToUInt32(str, 16);
                        // Re-checks that the assembled reply starts with 0x55; any other first
                        // byte fails the exchange.
                        if (lenTag == null || nTag != 0x55)
                        {
                            string sw = CCommon.ByteToString(write.Data, write.Size);
                            string sr = CCommon.ByteToString(buffer, (int)received_count);
                            LogHelper.WriteLog(CSysMess.DBConnecting, timeout, sw, sr, "帧头不正确");
                            Array.Clear(buffer, 0, 4096);
                            received_count = 0;
                            return false;
                        }
                        // GetByteData reverses bytes 4..7, so the little-endian word count reads
                        // as hex. For example, 02 00 00 00 becomes 00000002, which gives 2.
                        byte[] lenData = GetByteData(buffer, 4, 4);
                        if (lenData == null)
                        {
                            string sw = CCommon.ByteToString(write.Data, write.Size);
                            string sr = CCommon.ByteToString(buffer, (int)received_count);
                            LogHelper.WriteLog(CSysMess.DBConnecting, timeout, sw, sr, "取出数据长度错误");
                            return false;
                        }
                        string strData = CCommon.ByteArrToStr(lenData, 4);
                        uint data = Convert.ToUInt32(strData, 16);
                        // Header, length, 4 bytes per data word, and checksum; a count of 2 gives
                        // 20 bytes. A reply longer than this never matches, so it ends only
                        // through the timeout or overflow path.
                        uint framelen = 4 + 4 + data * 4 + 4;
                        if (framelen != received_count)
                        {
                            Thread.Sleep(1);
                            cn++;
                            continue;
                        }
                        // Only the exact frame length is copied, so MReceiveData never sees
                        // trailing buffer bytes.
                        byte[] buff = new byte[framelen];
                        Array.Copy(buffer, 0, buff, 0, framelen);
                        if (IsFrameIntegrity(buff, data))//验证数据完整性
                        {
                            DataReceive.MReceiveData(key, buff);//数据解析,传入返回帧
                            Array.Clear(buffer, 0, 4096);
                            received_count = 0;
                            return true;
                        }
                        else
                        {
                            Array.Clear(buffer, 0, 4096);
                            received_count = 0;
                            string sr = CCommon.ByteToString(buff, (int)framelen);
                            string sw = CCommon.ByteToString(write.Data, write.Size);
                            LogHelper.WriteLog(CSysMess.DBConnecting, timeout, sw, sr, "数据验证错误");
                            return false;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                string sw = CCommon.ByteToString(write.Data, write.Size);
                LogHelper.WriteLog(CSysMess.DBConnecting, e, sw);
                return false;
            }
        }

        /// <summary>
        /// Returns VerifyCheckSum's result; any exception it throws is logged and treated as a
        /// failed check.
        /// </summary>
        public static bool IsFrameIntegrity(byte[] buffer, uint Datalen)
        {
            try
            {
                //验证buffer中的校验和         
                if (VerifyCheckSum(buffer, Datalen))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting,e);
                return false;
            }
        }
        /// <summary>
        /// 获取数据包内(非包头)的字节
        /// </summary>
        /// <param name="frame">接收数据包</param>
        /// <param name="starIndex">开始位置</param>
        /// <param name="len">长度</param>
        /// <returns></returns>
        public static byte[] GetByteData(byte[] frame, int starIndex, int len)
        {
            // Returns the len bytes from starIndex in reverse order, turning little-endian fields
            // into the order the hex parsing expects. It returns null when the range runs past the
            // frame's end.
            byte[] arr = new byte[len];

            if (frame.Length < starIndex + len) return null;
            for (int i = 0; i < len; i++)//因为是低字节传输的,所以要将字节倒置
            {

                arr[len - 1 - i] = frame[starIndex + i];

            }
            return arr;
        }

        /// <summary>
        /// 传进完正确的数据帧,验证校验和
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        private static bool VerifyCheckSum(byte[] frame, uint size)
        {
            //起始码与校验和之和

            try
            {
                // The sum starts from the word count, so the length field is included in the
                // checksum while the header and checksum word are not.
                uint sum = size;
                // Reversing the whole data block reverses both the word order and each word's
                // bytes. Each group of 4 below therefore reads as one little-endian word's value,
                // and the order of the additions does not change the sum. With words 01 00 00 00
                // and 02 00 00 00 the groups give 2 and 1, so sum = 2+2+1 = 5.
                byte[] frm = GetByteData(frame, 8, 4 * (int)size);
                if (frm == null) return false;
                byte[] dest = new byte[4];
                //数据包内校验和
                for (int i = 0; i < 4 * size; i++)//把数据包内的数,每4个倒序并全部加起来,包括数据包长度,不包括校验码
                {

                    if (i % 4 == 0) dest = new byte[4];
                    dest[i % 4] = frm[i];
                    if (i % 4 == 3)//这里是倒序也相当正序
                    {
                        string str = CCommon.ByteArrToStr(dest, 4);
                        uint temp = Convert.ToUInt32(str, 16);
                        sum += temp;
                    }
                }

                // Two's-complement negation in uint arithmetic, which wraps modulo 2^32. In the
                // example, 5 becomes 0xFFFFFFFB, so the frame must end with FB FF FF FF.
                sum = ~sum + 1;
                // The checksum word sits right after the data, at offset 16 when size is 2.
                byte[] Tagver = GetByteData(frame, 8 + 4 * (int)size, 4);
                if (Tagver == null) return false;
                string strver = CCommon.ByteArrToStr(Tagver, 4);
                uint rcvsum = Convert.ToUInt32(strver, 16);
                if (sum == rcvsum)//按校验和占1个字节来说,如果真实的sum大于256,那么计算的校验和与在数据包内的校验和就不相等,算法硬性要求的,无法检验这个数据为正确
                {
                    return true;//验证通过
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// 发送数据线程开启
        /// </summary>
        public static void SendThreadStart()
        {
            // An Aborted or Stopped thread is replaced. Calling this while the thread is running
            // makes Start throw ThreadStateException.
            if ((SendThd.ThreadState & (ThreadState.Aborted | ThreadState.Stopped)) != 0)
            {
                SendThd = new Thread(Send);
            }
            SendThd.Start();
        }
        /// <summary>
        /// 发送数据线程结束
        /// </summary>
        public static void SendThreadClose()
        {
            // Abort raises ThreadAbortException inside Send, whose outer catch ends the loop. The
            // thread then reaches the Aborted state that SendThreadStart checks for.
            if (SendThd.ThreadState != ThreadState.Unstarted)
            {
                SendThd.Abort();
            }
        }
        public static void SetOnlineState(string key)
        {
            // Returns quietly when there is no project table or no row for the key. Only the first
            // matching row is changed, and DevOffLine is raised only after that change.
            if (CSysMess.ProjectDt == null) return;
            DataRow[] rows = CSysMess.ProjectDt.Select("guid='" + (key ?? "").Replace("'", "''") + "'");
            if (rows == null || rows.Length == 0) return;
            if (rows.Length == 0) return;
            DevMess mess = rows[0]["mess"] as DevMess;
            mess.Online = false;
            if (DevOffLine != null)
                DevOffLine(key);
        }
    }
}
