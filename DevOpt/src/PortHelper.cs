/*
 * Keeps one shared serial port for the whole program and opens, reopens, checks and closes it
 * through static methods. The overload of OpenComPort with arguments applies the full line
 * settings before opening. The parameterless overload only reopens with whatever settings the port
 * already holds, so the configuring overload has to run first. Failures in the configuring open,
 * the port lookup and the close are logged, then turned into false or ignored.
 */
namespace DevOpt
{
    using System;
    using System.IO.Ports;
    using WinCtls;

    /// <summary>
    /// 串口操作类
    /// </summary>
    public class PortHelper
    {
        /// <summary>
        /// Created eagerly. The ComPort getter also recreates it when the setter was given null, so
        /// ComPort never returns null.
        /// </summary>
        private static MySerialPort _comPort = new MySerialPort();

        /// <summary>
        /// 同步串口
        /// </summary>
        public static MySerialPort ComPort
        {
            get
            {
                if (_comPort == null)
                {
                    _comPort = new MySerialPort();
                }
                return _comPort;
            }

            set
            {
                _comPort = value;
            }
        }

        #region   串口操作

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="port">串口名称</param>
        /// <param name="budeRate">波特率</param>
        /// <param name="dataBits">数据位</param>
        /// <returns>返回串口是否打开成功</returns>
        public static bool OpenComPort(string port, int budeRate, int dataBits)
        {
            try
            {
                // Settings are applied to a closed port, so an open port is closed first and the
                // new name and rate take effect on the next Open.
                if (ComPort.IsOpen)
                {
                    ComPort.Close();
                }

                ComPort.PortName = port;
                ComPort.BaudRate = budeRate;
                // Timeouts are in milliseconds, so reads and writes that wait longer than two
                // seconds fail.
                ComPort.WriteTimeout = 2000;
                ComPort.ReadTimeout = 2000;
                ComPort.Handshake = Handshake.None;
                ComPort.Parity = Parity.None;
                ComPort.DataBits = dataBits;
                ComPort.StopBits = StopBits.One;
                ComPort.Open();
                return ComPort.IsOpen;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }

            return false;
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns>返回串口是否打开成功</returns>
        public static bool OpenComPort()
        {
            if (!ComPort.IsOpen)
            {
                // There is no try/catch here, so a failing Open reaches the caller instead of
                // being logged.
                ComPort.Open();
            }

            return ComPort.IsOpen;
        }

        public static bool Exist(string portName)
        {
            try
            {
                string[] portNameArr = SerialPort.GetPortNames();
                foreach (string port in portNameArr)
                {
                    // The comparison uses ==, so the match is exact and case-sensitive.
                    if (portName == port)
                        return true;
                }                
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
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
                if (ComPort.IsOpen)
                {
                    ComPort.Close();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        #endregion
    }
}
