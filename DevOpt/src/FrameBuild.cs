/*
 * Builds protocol frames laid out as a 0x55 start byte, a serialized BaseMode header carrying
 * device address, product ID and function index, a 4-byte count of 32-bit body words, the body,
 * and a 4-byte checksum over that body. PackageFrame serializes a whole body object in one go. The
 * delay, mixer and EQ builders write a one-word prefix plus their items by hand in the same
 * layout. Builders either return the finished DataFrame or put it on a per-key queue in
 * DataSend.DevFrameList, keyed by the device row's guid. When queuing they either append behind
 * pending frames or clear the queue first. Most builders mark CSysMess.Saved false and skip
 * devices whose DevMess is not Online.
 */
namespace DevOpt
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using WinCtls;

    /// <summary>
    /// 帧组装处理类
    /// </summary>
    public class FrameBuild
    {
        /// <summary>
        /// 打包协议
        /// </summary>
        /// <param name="Bas">协议头</param>
        /// <param name="data">协议数据体</param>
        /// <returns>返回协议数据信息</returns>
        public static int PackageFrame(BaseMode Bas, object data, ref byte[] dOut)
        {
            // The word count and checksum below are derived from these bytes by whole words, so a
            // body whose size is not a multiple of 4 has its trailing bytes left out of both.
            byte[] byData = ObjHelper.RawSerialize(data);

            byte[] byBas = ObjHelper.RawSerialize(Bas);
            // The length field counts 32-bit words, not bytes: a 12-byte body gives 3, written as
            // four bytes in machine byte order.
            byte[] byLen = BitConverter.GetBytes(byData.Length / 4);
            byte[] byHead = new byte[] { 0x55 };
            byte[] byCRC = CalculateCRC(byData, (uint)byData.Length / 4);
            // Start byte, header, count and checksum are always present; the body size is added
            // below only when the body is actually written.
            int length = byBas.Length + byLen.Length + byHead.Length + byCRC.Length;

            System.IO.Stream stream = new System.IO.MemoryStream();
            stream.Write(byHead, 0, byHead.Length);
            stream.Write(byBas, 0, byBas.Length);
            stream.Write(byLen, 0, byLen.Length);
            // Discovery (ProBroadcast) and preset-info requests go out without a body, while the
            // count field and checksum written around it are still the ones computed from the
            // serialized body.
            if (data is ProBroadcast || data is ProPresetInfoGet)
                ;
            else
            {
                stream.Write(byData, 0, byData.Length);
                length += byData.Length;
            }
            stream.Write(byCRC, 0, byCRC.Length);
            stream.Position = 0;
            // The caller's buffer is replaced by a new array of exactly the frame's length, so its
            // original size does not matter and the returned count equals dOut.Length.
            dOut = new byte[length];

            int count = stream.Read(dOut, 0, dOut.Length);
            stream.Close();
            // -1 means nothing was read; callers in this class copy the result straight into
            // DataFrame.Size.
            if (count > 0)
            {
                return count;
            }

            return -1;
        }

        /// <summary>
        /// 打包协议
        /// </summary>
        /// <param name="Bas">协议头</param>
        /// <param name="data">协议数据体</param>
        /// <returns>返回协议数据信息</returns>
        public static int PackageFrame(uint head, BaseMode Bas, object data, ref byte[] dOut)
        {
            byte[] byData = ObjHelper.RawSerialize(data);
            byte[] byBas = ObjHelper.RawSerialize(Bas);
            byte[] byLen = BitConverter.GetBytes(byData.Length / 4);
            // Same layout as the overload above, except that the start marker is the four bytes of
            // head instead of the single 0x55.
            byte[] byHead = BitConverter.GetBytes(head);
            byte[] byCRC = CalculateCRC(byData, (uint)byData.Length / 4);

            System.IO.Stream stream = new System.IO.MemoryStream();
            stream.Write(byHead, 0, byHead.Length);
            stream.Write(byBas, 0, byBas.Length);
            stream.Write(byLen, 0, byLen.Length);
            if (data is ProBroadcast || data is ProPresetInfoGet)
                ;
            else
                stream.Write(byData, 0, byData.Length);
            stream.Write(byCRC, 0, byCRC.Length);
            stream.Position = 0;

            // dOut is not reallocated here: at most dOut.Length bytes are copied, so the caller's
            // buffer must be large enough for the whole frame.
            int count = stream.Read(dOut, 0, dOut.Length);
            stream.Close();
            if (count > 0)
            {
                return count;
            }

            return -1;
        }

        /// <summary>
        /// CRC校验
        /// </summary>
        /// <param name="frame">需要校验的信息</param>
        /// <param name="size">CRC校验的长度</param>
        /// <returns>返回计算后的校验码</returns>
        private static byte[] CalculateCRC(byte[] frame, uint size)
        {
            // Sums the word count and every body word, then negates the total, so that count + all
            // words + checksum is 0 modulo 2^32.
            uint ulCRC = 0;
            uint ulCRCINV = size; // 初始值
            // 计算CRC
            for (int count = 0; count < size * 4; count += 4)
            {
                // Each word is assembled little-endian (frame[count] is the lowest byte) whatever
                // the machine order; with size as words, bytes past size*4 are never read.
                ulCRC = ((uint)(frame[count + 3] & 0xFF) << 24)
                        + ((uint)(frame[count + 2] & 0xFF) << 16)
                        + ((uint)(frame[count + 1] & 0xFF) << 8)
                        + (uint)(frame[count + 0] & 0xFF);
                // uint addition wraps on overflow in the default unchecked context, which the
                // zero-sum rule relies on.
                ulCRCINV += ulCRC;
            }

            // ~x + 1 is -x modulo 2^32. Example: size 1 and bytes 10 00 00 00 give the sum 0x11
            // and the checksum 0xFFFFFFEF; with size 0 the checksum is 0.
            ulCRCINV = ~ulCRCINV + 1;
            return BitConverter.GetBytes(ulCRCINV);
        }

        /// <summary>
        /// 组装组设备的数据帧
        /// </summary>
        /// <param name="key">发送队列键</param>
        /// <param name="dataMode">需要组装的数据帧</param>
        /// <param name="funIndex">功能号</param>
        public static void BuildGroupFrame(string key, object dataMode, ushort funIndex, bool isLast)
        {
            //group设备没有在线连接的就不允许接收操作
            if (!CSysMess.Connected)
                return;

            // Marks the configuration as changed; this comes after the connection check, so a
            // refused request leaves the flag alone.
            CSysMess.Saved = false;

            BaseMode bm = new BaseMode();
            byte[] byFrame = new byte[256];
            int pOut;
            bm.FunIndex = funIndex;
            // Product ID is 0xff and DevAddr keeps BaseMode's default; the frame is queued under
            // the caller's key rather than a device row's guid.
            bm.ProductID = 0xff;

            pOut = PackageFrame(bm, dataMode, ref byFrame);

            DataFrame df = new DataFrame();
            df.Data = byFrame;
            df.Offset = 0;
            df.Size = pOut;

            if (DataSend.DevFrameList.ContainsKey(key))
            {
                // With isLast the frames pending for this key are discarded first, so only the
                // newest one waits; otherwise it is appended behind them.
                if (isLast)
                    DataSend.DevFrameList[key].Clear();
                DataSend.DevFrameList[key].Enqueue(df);
            }
            else
            {
                // The first frame for a key creates that key's queue.
                Queue<DataFrame> qdf = new Queue<DataFrame>();
                qdf.Enqueue(df);
                DataSend.DevFrameList.Add(key, qdf);
            }

            string strValue = CCommon.ByteToString(byFrame, pOut);
        }

        /// <summary>
        /// 构造数据帧
        /// </summary>
        /// <param name="devrow">需要发送的设备</param>
        /// <param name="dataMode">协议类型</param>
        /// <param name="funIndex">功能号</param>
        /// <param name="isLast">是否在等待发送队列中追加帧，还是将之前的帧清除发送当前帧</param>
        public static void BuildFrame(DataRow devrow, object dataMode, ushort funIndex, bool isLast)
        {
            // Set before the online check, so even a request for an offline device marks the
            // configuration as unsaved.
            CSysMess.Saved = false;

            // The row must hold a DevMess in its mess column; with anything else the as-cast
            // yields null and the Online test throws NullReferenceException.
            DevMess devMess = (devrow["mess"]) as DevMess;
            if (devMess.Online == false)
                return;
            BaseMode bm = new BaseMode();
            lock (bm)
            {
                bm.DevAddr = devMess.BaseMode.DevAddr;
                bm.ProductID = devMess.BaseMode.ProductID;
                byte[] byFrame = new byte[256];
                int pOut = 0;
                bm.FunIndex = funIndex;
                pOut = PackageFrame(bm, dataMode, ref byFrame);

                DataFrame df = new DataFrame();
                df.Data = byFrame;
                df.Offset = 0;
                df.Size = pOut;

                // Queues are keyed by the row's guid column, the same key every per-device builder
                // here uses.
                string strKey = devrow["guid"].ToString();
                if (DataSend.DevFrameList.ContainsKey(strKey))
                {
                    if (isLast)
                        DataSend.DevFrameList[strKey].Clear();
                    DataSend.DevFrameList[strKey].Enqueue(df);
                }
                else
                {
                    Queue<DataFrame> qdf = new Queue<DataFrame>();
                    qdf.Enqueue(df);
                    DataSend.DevFrameList.Add(strKey, qdf);
                }

                string strValue = CCommon.ByteToString(byFrame, pOut);
            }
        }

        public static void BuildSetIpFrame(DataRow devrow, object dataMode, ushort funIndex, bool isLast)
        {
            CSysMess.Saved = false;

            BaseMode bm = new BaseMode();
            lock (bm)
            {
                // Address and product ID are both 0xff and there is no Online check, so the frame
                // does not depend on the device's stored address or state; only the queue key
                // comes from the row.
                bm.DevAddr = 0xff;
                bm.ProductID = 0xff;
                byte[] byFrame = new byte[256];
                int pOut = 0;
                bm.FunIndex = funIndex;
                pOut = PackageFrame(bm, dataMode, ref byFrame);

                DataFrame df = new DataFrame();
                df.Data = byFrame;
                df.Offset = 0;
                df.Size = pOut;

                string strKey = devrow["guid"].ToString();
                if (DataSend.DevFrameList.ContainsKey(strKey))
                {
                    if (isLast)
                        DataSend.DevFrameList[strKey].Clear();
                    DataSend.DevFrameList[strKey].Enqueue(df);
                }
                else
                {
                    Queue<DataFrame> qdf = new Queue<DataFrame>();
                    qdf.Enqueue(df);
                    DataSend.DevFrameList.Add(strKey, qdf);
                }

                string strValue = CCommon.ByteToString(byFrame, pOut);
            }
        }

        /// <summary>
        /// 构造延时数据帧
        /// </summary>
        /// <param name="devrow">待发送设备</param>
        /// <param name="delay">延时参数</param>
        /// <param name="funIndex">通道延时获取\设置功能号</param>
        /// <param name="write">写数据帧用与组预设使用写延时，非写将不组数据体(true:设置用值/false:获取)</param>
        public static DataFrame BuildDelaysFrame(DataRow devrow, ProDelays delay, ushort funIndex, bool write)
        {
            CSysMess.Saved = false;

            DevMess devMess = (devrow["mess"]) as DevMess;
            if (!devMess.Online) return null;
            BaseMode bm = new BaseMode();
            List<byte> sendData;
            lock (bm)
            {
                sendData = new List<byte>();

                bm.DevAddr = devMess.BaseMode.DevAddr;
                bm.ProductID = devMess.BaseMode.ProductID;
                bm.FunIndex = funIndex;

                // Assembled by hand in the same layout PackageFrame produces: 0x55, header, word
                // count, body, checksum.
                byte[] byBm = ObjHelper.RawSerialize(bm);
                sendData.Add(0x55);
                sendData.AddRange(byBm);

                List<byte> byData = new List<byte>();
                // Four one-byte prefix fields make the first body word; a read request (write
                // false) is this prefix alone, so its count field is 1.
                byData.Add(delay.Pindex);
                byData.Add(delay.Count);
                byData.Add(delay.Unused1);
                byData.Add(delay.Unused2);
                if (write)
                {
                    // Each Delay is appended as its raw serialized bytes; any part of the body
                    // beyond a whole number of words falls outside the count and the checksum.
                    foreach (Delay de in delay.DelayList)
                    {
                        byte[] byDe = ObjHelper.RawSerialize(de);
                        byData.AddRange(byDe);
                    }
                }

                byte[] byLen = BitConverter.GetBytes(byData.Count / 4);
                sendData.AddRange(byLen);

                sendData.AddRange(byData);

                // The checksum covers only the body bytes, while the word count still seeds the
                // sum inside CalculateCRC.
                byte[] byCRC = CalculateCRC(byData.ToArray(), (uint)byData.Count / 4);
                sendData.AddRange(byCRC);

                // Returned to the caller without queuing; an offline device gets null above.
                DataFrame sendDataFerme = new DataFrame();
                sendDataFerme.Data = sendData.ToArray();
                sendDataFerme.Offset = 0;
                sendDataFerme.Size = sendData.Count;

                string strValue = CCommon.ByteToString(sendData.ToArray(), sendData.Count);

                return sendDataFerme;
            }
        }

        /// <summary>
        /// 构造延时数据帧
        /// </summary>
        /// <param name="devrow">待发送设备</param>
        /// <param name="delay">延时参数</param>
        /// <param name="funIndex">通道延时获取\设置功能号</param>
        public static void BuildDelaysFrame(DataRow devrow, ProDelays delay, ushort funIndex)
        {
            CSysMess.Saved = false;

            DevMess devMess = (devrow["mess"]) as DevMess;
            if (!devMess.Online) return;
            BaseMode bm = new BaseMode();
            List<byte> sendData;
            lock (bm)
            {
                sendData = new List<byte>();

                bm.DevAddr = devMess.BaseMode.DevAddr;
                bm.ProductID = devMess.BaseMode.ProductID;
                bm.FunIndex = funIndex;
                byte[] byBm = ObjHelper.RawSerialize(bm);
                sendData.Add(0x55);
                sendData.AddRange(byBm);

                List<byte> byData = new List<byte>();
                byData.Add(delay.Pindex);
                byData.Add(delay.Count);
                byData.Add(delay.Unused1);
                byData.Add(delay.Unused2);
                // This overload always sends the full delay list, whatever funIndex is.
                foreach (Delay de in delay.DelayList)
                {
                    byte[] byDe = ObjHelper.RawSerialize(de);
                    byData.AddRange(byDe);
                }
                byte[] byLen = BitConverter.GetBytes(byData.Count / 4);
                sendData.AddRange(byLen);

                sendData.AddRange(byData);

                byte[] byCRC = CalculateCRC(byData.ToArray(), (uint)byData.Count / 4);
                sendData.AddRange(byCRC);

                DataFrame df = new DataFrame();
                df.Data = sendData.ToArray();
                df.Offset = 0;
                df.Size = sendData.Count;

                string strKey = devrow["guid"].ToString();
                // Appended without clearing, so frames already pending for the device are sent
                // first.
                if (DataSend.DevFrameList.ContainsKey(strKey))
                {
                    DataSend.DevFrameList[strKey].Enqueue(df);
                }
                else
                {
                    Queue<DataFrame> qdf = new Queue<DataFrame>();
                    qdf.Enqueue(df);
                    DataSend.DevFrameList.Add(strKey, qdf);
                }

                string strValue = CCommon.ByteToString(df.Data, sendData.Count);
            }
        }


        /// <summary>
        /// 构造混音数据帧
        /// </summary>
        /// <param name="devrow">待发送设备</param>
        /// <param name="mix">混音矩阵</param>
        /// <param name="funIndex">混音矩阵获取/设置功能号</param>
        /// <param name="write">写数据帧用与组预设使用写混音，非写将不组数据体(true:设置使用值/false:获取)</param>
        public static DataFrame BuildMixFrame(DataRow devrow, ProMixers mix, ushort funIndex, bool write)
        {
            CSysMess.Saved = false;

            DevMess devMess = (devrow["mess"]) as DevMess;
            if (!devMess.Online) return null;
            BaseMode bm = new BaseMode();
            List<byte> sendData;
            lock (bm)
            {
                sendData = new List<byte>();

                bm.DevAddr = devMess.BaseMode.DevAddr;
                bm.ProductID = devMess.BaseMode.ProductID;
                bm.FunIndex = funIndex;
                byte[] byBm = ObjHelper.RawSerialize(bm);
                sendData.Add(0x55);
                sendData.AddRange(byBm);

                List<byte> byData = new List<byte>();
                // Mindex and three padding bytes form the first word; when write is true, each
                // MixList entry follows in BitConverter's machine byte order.
                byData.Add(mix.Mindex);
                byData.Add(mix.Unused1);
                byData.Add(mix.Unused2);
                byData.Add(mix.Unused3);
                if (write)
                {
                    for (int count = 0; count < mix.MixList.Length; count++)
                    {
                        byte[] byNd = BitConverter.GetBytes(mix.MixList[count]);
                        byData.AddRange(byNd);
                    }
                }

                byte[] byLen = BitConverter.GetBytes(byData.Count / 4);
                sendData.AddRange(byLen);

                sendData.AddRange(byData);

                byte[] byCRC = CalculateCRC(byData.ToArray(), (uint)byData.Count / 4);
                sendData.AddRange(byCRC);

                DataFrame df = new DataFrame();
                df.Data = sendData.ToArray();
                df.Offset = 0;
                df.Size = sendData.Count;

                string strValue = CCommon.ByteToString(sendData.ToArray(), sendData.Count);

                // Returned without queuing, or null above when the device is offline.
                return df;
            }
        }

        /// <summary>
        /// 构造混音数据帧
        /// </summary>
        /// <param name="devrow">待发送设备</param>
        /// <param name="mix">混音矩阵</param>
        /// <param name="funIndex">混音矩阵获取/设置功能号</param>
        public static void BuildMixFrame(DataRow devrow, ProMixers mix, ushort funIndex)
        {
            CSysMess.Saved = false;

            DevMess devMess = (devrow["mess"]) as DevMess;
            if (!devMess.Online) return;
            BaseMode bm = new BaseMode();
            List<byte> sendData;
            lock (bm)
            {
                sendData = new List<byte>();

                bm.DevAddr = devMess.BaseMode.DevAddr;
                bm.ProductID = devMess.BaseMode.ProductID;
                bm.FunIndex = funIndex;
                byte[] byBm = ObjHelper.RawSerialize(bm);
                sendData.Add(0x55);
                sendData.AddRange(byBm);

                List<byte> byData = new List<byte>();
                byData.Add(mix.Mindex);
                byData.Add(mix.Unused1);
                byData.Add(mix.Unused2);
                byData.Add(mix.Unused3);
                // Always writes every MixList entry, unlike the overload that takes write.
                for (int count = 0; count < mix.MixList.Length; count++)
                {
                    byte[] byNd = BitConverter.GetBytes(mix.MixList[count]);
                    byData.AddRange(byNd);
                }
                byte[] byLen = BitConverter.GetBytes(byData.Count / 4);
                sendData.AddRange(byLen);

                sendData.AddRange(byData);

                byte[] byCRC = CalculateCRC(byData.ToArray(), (uint)byData.Count / 4);
                sendData.AddRange(byCRC);

                DataFrame df = new DataFrame();
                df.Data = sendData.ToArray();
                df.Offset = 0;
                df.Size = sendData.Count;

                string strValue = CCommon.ByteToString(sendData.ToArray(), sendData.Count);

                string strKey = devrow["guid"].ToString();
                // Appended behind any pending frames for the device, never clearing them.
                if (DataSend.DevFrameList.ContainsKey(strKey))
                {
                    DataSend.DevFrameList[strKey].Enqueue(df);
                }
                else
                {
                    Queue<DataFrame> qdf = new Queue<DataFrame>();
                    qdf.Enqueue(df);
                    DataSend.DevFrameList.Add(strKey, qdf);
                }
            }
        }

        /// <summary>
        /// 构造通道EQ数据帧
        /// </summary>
        /// <param name="devrow">待发送设备</param>
        /// <param name="ceq">通道EQ参数</param>
        /// <param name="funIndex">通道EQ获取/设置功能号</param>
        public static DataFrame BuildChnEqFrame(DataRow devrow, ProChnPeq ceq, ushort funIndex)
        {
            CSysMess.Saved = false;

            DevMess devMess = (devrow["mess"]) as DevMess;
            if (!devMess.Online) return null;
            BaseMode bm = new BaseMode();
            List<byte> sendData;
            lock (bm)
            {
                sendData = new List<byte>();

                bm.DevAddr = devMess.BaseMode.DevAddr;
                bm.ProductID = devMess.BaseMode.ProductID;
                bm.FunIndex = funIndex;
                byte[] byBm = ObjHelper.RawSerialize(bm);
                sendData.Add(0x55);
                sendData.AddRange(byBm);

                List<byte> byData = new List<byte>();
                // Prefix word is Pindex, ChnId, Count, Unused2; every EqList entry follows
                // whatever funIndex is, so get and set requests carry the same body.
                byData.Add(ceq.Pindex);
                byData.Add(ceq.ChnId);
                byData.Add(ceq.Count);
                byData.Add(ceq.Unused2);
                for (int count = 0; count < ceq.EqList.Length; count++)
                {
                    byte[] byNd = ObjHelper.RawSerialize(ceq.EqList[count]);
                    byData.AddRange(byNd);
                }
                byte[] byLen = BitConverter.GetBytes(byData.Count / 4);
                sendData.AddRange(byLen);

                sendData.AddRange(byData);

                byte[] byCRC = CalculateCRC(byData.ToArray(), (uint)byData.Count / 4);
                sendData.AddRange(byCRC);

                DataFrame dataFerme = new DataFrame();
                dataFerme.Data = sendData.ToArray();
                dataFerme.Offset = 0;
                dataFerme.Size = sendData.Count;

                string strValue = CCommon.ByteToString(sendData.ToArray(), sendData.Count);

                // Returned to the caller without queuing, or null above when the device is
                // offline.
                return dataFerme;
            }
        }

        /// <summary>
        /// 构造VU表数据帧
        /// </summary>
        /// <param name="devrow">调试设备</param>
        public static void BuildVuFrame(DataRow devrow)
        {
            // Null and deleted rows are skipped before any column is read; this builder also
            // leaves CSysMess.Saved alone, so metering polls do not mark the configuration as
            // changed.
            if (devrow == null || devrow.RowState == System.Data.DataRowState.Deleted)
                return;
            DevMess devMess = (devrow["mess"]) as DevMess;
            if (devMess.Online == false)
                return;
            BaseMode bm = new BaseMode();
            lock (bm)
            {
                bm.DevAddr = devMess.BaseMode.DevAddr;
                bm.ProductID = devMess.BaseMode.ProductID;

                byte[] byFrame = new byte[256];
                int pOut = 0;
                // 5 equals CFunIndex.PL_FUN_AM_GET.
                bm.FunIndex = 5;//VU表正常只取第一个通道值
                ProDspVuGet vuData = new ProDspVuGet();
                // Meters the device's first input when it has an In0 entry, otherwise its first
                // output.
                if (devMess.DspVuList.ContainsKey("In0"))
                {
                    vuData.Index = devMess.DspVuList["In0"].Index;
                    vuData.Pindex = devMess.DspVuList["In0"].Pindex;
                }
                else
                {
                    vuData.Index = devMess.DspVuList["Out0"].Index;
                    vuData.Pindex = devMess.DspVuList["Out0"].Pindex;
                }
                pOut = PackageFrame(bm, vuData, ref byFrame);

                DataFrame df = new DataFrame();
                df.Data = byFrame;
                df.Offset = 0;
                df.Size = pOut;

                string strKey = devrow["guid"].ToString();
                // Appended without clearing, so repeated meter polls queue up behind pending
                // frames.
                if (DataSend.DevFrameList.ContainsKey(strKey))
                {
                    DataSend.DevFrameList[strKey].Enqueue(df);
                }
                else
                {
                    Queue<DataFrame> qdf = new Queue<DataFrame>();
                    qdf.Enqueue(df);
                    DataSend.DevFrameList.Add(strKey, qdf);
                }

                string strValue = CCommon.ByteToString(byFrame, pOut);
            }
        }

        /// <summary>
        /// 构造数据帧
        /// </summary>
        /// <param name="devrow">需要发送的设备</param>
        /// <param name="dataMode">协议类型</param>
        /// <param name="funIndex">功能号</param>
        public static DataFrame BuildFrame(DataRow devrow, object dataMode, ushort funIndex)
        {
            CSysMess.Saved = false;

            DevMess devMess = (devrow["mess"]) as DevMess;
            // Same build as the queuing BuildFrame, but the frame is returned to the caller; an
            // offline device yields null.
            if (!devMess.Online) return null;
            BaseMode bm = new BaseMode();
            lock (bm)
            {
                bm.DevAddr = devMess.BaseMode.DevAddr;
                bm.ProductID = devMess.BaseMode.ProductID;
                byte[] byFrame = new byte[256];
                int pOut = 0;
                bm.FunIndex = funIndex;
                pOut = PackageFrame(bm, dataMode, ref byFrame);

                DataFrame df = new DataFrame();
                df.Data = byFrame;
                df.Offset = 0;
                df.Size = pOut;

                string strValue = CCommon.ByteToString(byFrame, pOut);
                return df;
            }
        }

        /// <summary>
        /// 构造在线测试指令帧
        /// </summary>
        /// <param name="devRow">待测试设备</param>
        /// <returns>测试帧</returns>
        public static DataFrame OnlineTest(DataRow devRow)
        {
            // There is no Online check, so the probe is built for a device currently marked
            // offline as well.
            DevMess devMess = ((devRow["mess"]) as DevMess);
            BaseMode bm = devMess.BaseMode;
            byte[] byFrame = new byte[256];
            int pOut = 0;
            // 2 equals CFunIndex.PL_FUN_LINK_STATUS_GET; it is written into the BaseMode taken
            // from the device's DevMess.
            bm.FunIndex = 2;
            ProOnlineTest proOt = new ProOnlineTest();

            pOut = PackageFrame(bm, proOt, ref byFrame);

            DataFrame df = new DataFrame();
            df.Data = byFrame;
            df.Offset = 0;
            df.Size = pOut;
            return df;
        }

        public static void OnlineTest(DataRow devRow, byte addr)
        {
            DevMess devMess = ((devRow["mess"]) as DevMess);
            BaseMode bm = devMess.BaseMode;
            byte[] byFrame = new byte[256];
            int pOut = 0;
            bm.FunIndex = 2;
            // The probe goes to the caller's addr rather than the address stored for the device.
            bm.DevAddr = addr;
            pOut = PackageFrame(bm, new ProOnlineTest(), ref byFrame);

            DataFrame df = new DataFrame();
            df.Data = byFrame;
            df.Offset = 0;
            df.Size = pOut;

            string strKey = devRow["guid"].ToString();
            if (DataSend.DevFrameList.ContainsKey(strKey))
            {
                // Frames pending for the device are dropped, so the probe is the only frame
                // waiting.
                DataSend.DevFrameList[strKey].Clear();
                DataSend.DevFrameList[strKey].Enqueue(df);
            }
            else
            {
                Queue<DataFrame> qdf = new Queue<DataFrame>();
                qdf.Enqueue(df);
                DataSend.DevFrameList.Add(strKey, qdf);
            }
        }

        public static void Broadcast(DataRow devRow, byte addr)
        {
            DevMess devMess = ((devRow["mess"]) as DevMess);
            BaseMode bm = devMess.BaseMode;
            byte[] byFrame = new byte[256];
            int pOut = 0;
            bm.DevAddr = addr;
            bm.FunIndex = CFunIndex.PL_FUN_DEV_INFO_GET;
            // PackageFrame leaves out the ProBroadcast body, so the frame is start byte, header,
            // count and checksum only.
            pOut = PackageFrame(bm, new ProBroadcast(), ref byFrame);

            DataFrame df = new DataFrame();
            df.Data = byFrame;
            df.Offset = 0;
            df.Size = pOut;

            string strKey = devRow["guid"].ToString();
            if (DataSend.DevFrameList.ContainsKey(strKey))
            {
                // Pending frames are dropped, so the discovery request is the only frame waiting.
                DataSend.DevFrameList[strKey].Clear();
                DataSend.DevFrameList[strKey].Enqueue(df);
            }
            else
            {
                Queue<DataFrame> qdf = new Queue<DataFrame>();
                qdf.Enqueue(df);
                DataSend.DevFrameList.Add(strKey, qdf);
            }
        }

        public static void Broadcast(string key)
        {
            BaseMode bm = new BaseMode();
            byte[] byFrame = new byte[256];
            int pOut = 0;
            // Product ID and address are both 0xff and no device row is involved; the request
            // replaces whatever is pending under the given key.
            bm.ProductID = 0xff;
            bm.DevAddr = 0xff;
            bm.FunIndex = CFunIndex.PL_FUN_DEV_INFO_GET;
            pOut = PackageFrame(bm, new ProBroadcast(), ref byFrame);

            DataFrame df = new DataFrame();
            df.Data = byFrame;
            df.Offset = 0;
            df.Size = pOut;


            if (DataSend.DevFrameList.ContainsKey(key))
            {
                DataSend.DevFrameList[key].Clear();
                DataSend.DevFrameList[key].Enqueue(df);
            }
            else
            {
                Queue<DataFrame> qdf = new Queue<DataFrame>();
                qdf.Enqueue(df);
                DataSend.DevFrameList.Add(key, qdf);
            }

            string strValue = CCommon.ByteToString(df.Data, df.Size);
        }
    }
}
