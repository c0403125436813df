/*
 * Holds the three frame header fields in declaration order, and the sequential layout keeps that
 * order when the object is marshalled.
 */
using System;
using System.Runtime.InteropServices;

namespace DevOpt
{
    /// <summary>
    /// 协议头：产品ID、设备地址、功能号，各占一个字节（帧的第1..3字节）
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class BaseMode
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public byte ProductID;
        /// <summary>
        /// 设备地址
        /// </summary>
        public byte DevAddr;

        private byte funIndex;

        /// <summary>
        /// 功能号；帧内只占一个字节
        /// </summary>
        public ushort FunIndex
        {
            get { return funIndex; }
            // The cast keeps only the low byte, so setting 0x0113 (275) stores and reads back 0x13
            // (19).
            set { funIndex = (byte)value; }
        }
    }
}
