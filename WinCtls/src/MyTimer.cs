using System.ComponentModel;

namespace WinCtls
{
    /// <summary>
    /// 带发送上下文的定时器：窗体先设置 Channel/EqIndex/HlpfType 再启动，Elapsed 里按这些值发送对应参数
    /// </summary>
    public class MyTimer : System.Timers.Timer
    {
        public MyTimer()
            : base()
        {
        }

        /// <summary>
        /// 通道名（如 "Out1"）
        /// </summary>
        [DefaultValue(null)]
        public string Channel { get; set; }

        /// <summary>
        /// EQ 段序号
        /// </summary>
        [DefaultValue(0)]
        public int EqIndex { get; set; }

        /// <summary>
        /// 高低通类型（"H" / "L"）
        /// </summary>
        [DefaultValue(null)]
        public string HlpfType { get; set; }

        /// <summary>
        /// 附加数据
        /// </summary>
        [DefaultValue(null)]
        public object Tag { get; set; }
    }
}
