using System.Drawing;

namespace WinCtls
{
    /// <summary>
    /// EqualizerList 的高通/低通拖动手柄（HorL = "H" 高通，"L" 低通）
    /// </summary>
    public class HlpItem
    {
        public HlpItem()
        {
            BackColor = Color.Gold;
            Visible = true;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public int HlpIndex { get; set; }
        public string HorL { get; set; }
        /// <summary>
        /// 滤波器类型码：高 4 位为类型（0 ButterWorth，1 Bessel，2 Linkwitz），低 4 位为阶数
        /// </summary>
        public byte Type { get; set; }
        /// <summary>
        /// 斜率 dB/Oct（阶数×6）
        /// </summary>
        public byte Slope { get; set; }
        public ushort Fc { get; set; }
        public byte Bypass { get; set; }
        public Color BackColor { get; set; }
        public bool IsSelect { get; set; }
        public bool Visible { get; set; }
        public ControlState MouseState { get; set; }
        /// <summary>
        /// 最近一次绘制时手柄所占的区域
        /// </summary>
        public RectangleF Rectangle { get; set; }
    }
}
