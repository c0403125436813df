/*
 * Enumerations shared by the WinCtls controls; EqualizerList passes RoundStyle.All when it draws
 * rounded points, and EqItem keeps a ControlState.
 */
namespace WinCtls
{
    /// <summary>
    /// 圆角所在的角
    /// </summary>
    public enum RoundStyle
    {
        None,
        All,
        Top,
        Bottom,
        Left,
        Right,
        LeftTop,
        RightTop,
        LeftBottom,
        RightBottom
    }

    /// <summary>
    /// MyLable 文字效果/对齐
    /// </summary>
    public enum TextStyle
    {
        Normal,
        /// <summary>
        /// NORMAL is a separate value (1) from Normal (0); the two are not interchangeable.
        /// </summary>
        NORMAL,
        None,
        Bold,
        Color,
        Contour,
        Outline,
        Shadow,
        Bill,
        Left,
        MidLeft,
        Center,
        TopLine
    }

    /// <summary>
    /// 控件鼠标状态
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed
    }

    /// <summary>
    /// 进度条边框样式
    /// </summary>
    public enum TProgressBarBorderStyle
    {
        Flat,
        Single
    }
}
