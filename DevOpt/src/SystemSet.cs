using System;

namespace DevOpt
{
    /// <summary>
    /// 系统设置，整体序列化保存为 Config.ini
    /// </summary>
    [Serializable]
    public class SystemSet
    {
        /// <summary>
        /// 设备IP（UDP目标）
        /// </summary>
        public string SendIp = "192.168.10.1";
        /// <summary>
        /// 设备端口
        /// </summary>
        public int SendPort = 1030;
        /// <summary>
        /// 本地接收端口
        /// </summary>
        public int RecPort = 1020;
        /// <summary>
        /// 本地IP（UDP绑定的地址，按其前三段选本机网卡地址）
        /// </summary>
        public string LocalIp = "192.168.10.2";
        /// <summary>
        /// USB连接的设备文件
        /// </summary>
        public string UsbDevice = "/dev/hidraw0";
        /// <summary>
        /// 连接方式 0=WIFI(UDP) 1=USB
        /// </summary>
        public int LinkMode = 0;
        public string Port = "";
        public int BaudRate = 115200;
        /// <summary>
        /// 本机MAC（首次运行判断）
        /// </summary>
        public string Mac;
        /// <summary>
        /// 语言包
        /// </summary>
        public string SysLang = "L001";
        public int AppLanguage = 0;
        public bool AutoScanDevice = true;
        public bool AutoSave = false;
        public bool OpenLastFile = false;
        public int PersonalColor = 12;
        public int NetWorkColor = 0;
        /// <summary>
        /// 延时单位 ms/cm/inch
        /// </summary>
        public string DelayUnit = "cm";
    }
}
