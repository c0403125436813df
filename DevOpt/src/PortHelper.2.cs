/*
 * Keeps one static serial port for the whole program. OpenComPort with arguments closes the port,
 * reconfigures it and opens it. The parameterless overload reopens it with whatever settings it
 * already holds. Exist checks a name against the system's port list, and CloseComPort closes the
 * port if it is open. The configuring open, Exist and CloseComPort log exceptions and return false
 * or nothing; the parameterless open lets exceptions reach the caller.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace DevOpt
{
    public class PortHelper
    {
        /// <summary>
        /// Created eagerly. The setter below can still replace it, including with null.
        /// </summary>
        private static WinCtls.MySerialPort _comPort = new WinCtls.MySerialPort();
        /// <summary>
        /// 串口
        /// </summary>
        public static WinCtls.MySerialPort ComPort
        {
            set { _comPort = value; }
            get
            {
                // A null assigned through the setter is replaced here by a fresh port with default
                // settings. Callers therefore never see null.
                if (_comPort == null)
                {
                    _comPort = new WinCtls.MySerialPort();
                }
                return _comPort;
            }
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="port">接口</param>
        /// <param name="budeRate">波特率</param>
        /// <param name="dataBits">数据位</param>
        /// <returns></returns>
        public static bool OpenComPort(string port, int budeRate, int dataBits)
        {
            try
            {
                // The port is closed first, so the new name and line settings apply to a freshly
                // opened port.
                if (ComPort.IsOpen)
                {
                    ComPort.Close();
                }
                ComPort.PortName = port;
                ComPort.BaudRate = budeRate;
                ComPort.WriteTimeout = 2000; //2S写超时
                ComPort.ReadTimeout = 2000;  //2S读超时
                ComPort.Handshake = Handshake.None;
                ComPort.Parity = Parity.None;    //奇偶校验设置为.无
                ComPort.DataBits = dataBits;   //传输数据位大小
                ComPort.StopBits = StopBits.One; //停止位设置为1位
                ComPort.Open();
                return ComPort.IsOpen;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing or busy port, is logged, and the method then
                // returns false.
                WinCtls.LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
            return false;
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns></returns>
        public static bool OpenComPort()
        {
            // Opens with the settings already on the port, as left by the last configuring call.
            // It has no catch, so an Open failure throws to the caller.
            if (!ComPort.IsOpen)
            {
                ComPort.Open();
            }
            return ComPort.IsOpen;
        }

        /// <summary>
        /// 判断串口是否存在
        /// </summary>
        /// <param name="portName"></param>
        /// <returns></returns>
        public static bool Exist(string portName)
        {
            try
            {
                string[] portList = SerialPort.GetPortNames();
                foreach (string name in portList)
                {
                    // Uses an exact, case-sensitive comparison. If no ports exist, the loop is
                    // skipped and the method returns false.
                    if (portName == name) return true;
                }
            }
            catch (Exception ex)
            {
                WinCtls.LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
            return false;
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public static void CloseComPort()
        {
            try
            {
                // Does nothing if the port is already closed. A failing Close is only logged.
                if (ComPort.IsOpen)
                {
                    ComPort.Close();
                }
            }
            catch (Exception ex)
            {
                WinCtls.LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }
    }
}
