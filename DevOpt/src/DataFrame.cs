using System;

namespace DevOpt
{
    /// <summary>
    /// 待发送的一帧数据：Data 中从 Offset 起 Size 个字节
    /// </summary>
    public class DataFrame
    {
        /// <summary>
        /// 帧字节
        /// </summary>
        public byte[] Data;
        /// <summary>
        /// 发送起始位置
        /// </summary>
        public int Offset;
        /// <summary>
        /// 发送长度
        /// </summary>
        public int Size;
    }

    /// <summary>
    /// 接收数据的类型
    /// </summary>
    public enum RecValueType
    {
        Frame = 0,
        Ack = 1,
        Value = 2
    }

    /// <summary>
    /// 数据接收事件
    /// </summary>
    public delegate void DataRecEventHandler(object sender, RecievedEventArgs e);

    /// <summary>
    /// 设备指令（功能号）
    /// </summary>
    public enum DevCmd : ushort
    {
        PresetSave = 10,
        PresetLoad = 11,
        Parameter = 19,
        Auxmode = 19
    }
}
