/*
 * Holds one editable point of the equalizer chart: its filter values plus its drawing state.
 * EqualizerList matches items to sections by their position in EqItems rather than by EqIndex,
 * writes Rectangle and IsSelect on each paint, and draws Text as the point's label whenever it is
 * not null.
 */
using System.Drawing;

namespace WinCtls
{
    /// <summary>
    /// EqualizerList 的一个 PEQ 段点（设计器序列化的数据项，EqIndex 对应段序号）
    /// </summary>
    public class EqItem
    {
        public EqItem()
        {
            // The default fill is the same color as EqualizerList's default ItemColor.
            BackColor = Color.FromArgb(199, 210, 216);
        }

        public string Name { get; set; }
        /// <summary>
        /// 点上显示的文字（段号）
        /// </summary>
        public string Text { get; set; }
        public object Tag { get; set; }
        public int EqIndex { get; set; }
        public byte Type { get; set; }
        public uint Fc { get; set; }
        public float Gain { get; set; }
        public float Q { get; set; }
        public byte Bypass { get; set; }
        public Color BackColor { get; set; }
        public bool IsSelect { get; set; }
        public ControlState MouseState { get; set; }
        public Rectangle Rect { get; set; }
        /// <summary>
        /// 最近一次绘制时点所占的区域
        /// </summary>
        public RectangleF Rectangle { get; set; }
        public Image NorImage { get; set; }
        public Image HoverImage { get; set; }
        public Image SelectedImage { get; set; }
        public Image SelectedHoverImage { get; set; }
    }
}
