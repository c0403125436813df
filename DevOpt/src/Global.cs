namespace Addr200_3000
{
    /// <summary>
    /// 全局定义
    /// </summary>
    public class Global
    {
        /// <summary>
        /// UDP发送时按功能号区分超时与重发的指令
        /// </summary>
        public enum Sett : ushort
        {
            /// <summary>
            /// 设备搜索（功能号3）
            /// </summary>
            通信研讨 = 3,
            /// <summary>
            /// 在线测试（功能号2）
            /// </summary>
            云台控制 = 2,
            /// <summary>
            /// 预设调用（功能号11）
            /// </summary>
            修改网口FLASH = 11,
            /// <summary>
            /// 预设录入（功能号13）
            /// </summary>
            扇区擦除FLASH = 13,
            /// <summary>
            /// 预设保存（功能号10）
            /// </summary>
            指定引导扇区 = 10
        }
    }
}
