/*
 * Defines the event argument types raised when device data arrives and when talking to a device
 * fails. Both are immutable once built: every field is readonly and is set only in the
 * constructor, so a handler sees exactly the values the raiser passed.
 */
using System;
using System.Net;

namespace DevOpt
{
    /// <summary>
    /// 数据接收时的参数类型
    /// </summary>
    public class RecievedEventArgs : EventArgs
    {
        /// <summary>
        /// 设备ID
        /// </summary>
        public readonly string devId;
        /// <summary>
        /// 功能码
        /// </summary>
        public readonly ushort funId;
        /// <summary>
        /// 数据
        /// </summary>
        public readonly byte[] data;
        /// <summary>
        /// 数据类型
        /// </summary>
        public readonly RecValueType valueType;

        public readonly object objClass;
        public readonly IPEndPoint ipoint;

        public readonly int NetMode;

        /// <summary>
        /// 类构造函数
        /// </summary>
        /// <param name="devceId"></param>
        /// <param name="fId"></param>
        /// <param name="newData"></param>
        public RecievedEventArgs(string devceId,ushort fId, byte[] newData,object objC,IPEndPoint ipo,int netmode)
        {
            devId = devceId;
            funId = fId;
            data = newData;
            objClass = objC;
            ipoint = ipo;
            NetMode = netmode;
        }
    }
    /// <summary>
    /// 设备通讯异常参数类型
    /// </summary>
    public class DeviceErrEventArgs : EventArgs
    {
        /// <summary>
        /// TCP设备终结点
        /// </summary>
        public readonly EndPoint ipe;
        /// <summary>
        /// 串口设备ID
        /// </summary>
        public readonly string devId;
        /// <summary>
        /// 数据
        /// </summary>
        public readonly byte[] write;

        /// <summary>
        /// Either the endpoint or the device id identifies the failing device; all three values are
        /// stored as passed, including the frame that was written.
        /// </summary>
        public DeviceErrEventArgs(EndPoint _ipe,string _devid,byte[] _write)
        {
            ipe = _ipe;
            devId = _devid;
            write = _write;
        }
    }
}
