/*
 * A SerialPort subclass that adds no members and keeps the base defaults.
 */
using System.IO.Ports;

namespace WinCtls
{
    /// <summary>
    /// 程序使用的串口（DevOpt.PortHelper 的共享串口）
    /// </summary>
    public class MySerialPort : SerialPort
    {
        public MySerialPort()
            : base()
        {
        }
    }
}
