/*
 * Builds drawing helpers that other controls share: an outline of a rectangle with chosen corners
 * rounded, and text and image placement taken from a ContentAlignment value. Both alignment
 * methods test the same bit groups of that value, so for one alignment they pick the same
 * horizontal and vertical position.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WinCtls
{
    /// <summary>
    /// 绘制圆角矩形路径（控件共用）
    /// </summary>
    internal static class RoundHelper
    {
        public static GraphicsPath CreatePath(RectangleF rect, float radius, RoundStyle style)
        {
            GraphicsPath path = new GraphicsPath();
            // The arc diameter is clamped to the smaller side so that opposite corner arcs cannot
            // pass each other; e.g. radius 10 on a rectangle 12 high gives d = 12.
            float d = radius * 2;
            if (d > rect.Width) d = rect.Width;
            if (d > rect.Height) d = rect.Height;
            // A plain rectangle is returned when no corner is rounded or the rectangle has no
            // width or height.
            if (radius <= 0 || style == RoundStyle.None || d <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }
            // Each flag stands for one corner: a side style rounds both corners on that side, and
            // a single-corner style rounds only its own corner.
            bool lt = style == RoundStyle.All || style == RoundStyle.Top || style == RoundStyle.Left || style == RoundStyle.LeftTop;
            bool rt = style == RoundStyle.All || style == RoundStyle.Top || style == RoundStyle.Right || style == RoundStyle.RightTop;
            bool rb = style == RoundStyle.All || style == RoundStyle.Bottom || style == RoundStyle.Right || style == RoundStyle.RightBottom;
            bool lb = style == RoundStyle.All || style == RoundStyle.Bottom || style == RoundStyle.Left || style == RoundStyle.LeftBottom;

            // Corners are added clockwise from the top-left. A square corner is a zero-length line
            // at the corner point, so the next segment joins it and CloseFigure links the last
            // segment back to the first.
            if (lt) path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            else path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            if (rt) path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
            else path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
            if (rb) path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            else path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if (lb) path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
            else path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// 按 ContentAlignment 取 StringFormat
        /// </summary>
        public static StringFormat GetFormat(ContentAlignment align)
        {
            StringFormat sf = new StringFormat();
            int a = (int)align;
            // 0x7 上, 0x70 中, 0x700 下；0x111 左, 0x222 中, 0x444 右
            if ((a & 0x111) != 0) sf.Alignment = StringAlignment.Near;
            else if ((a & 0x222) != 0) sf.Alignment = StringAlignment.Center;
            else sf.Alignment = StringAlignment.Far;
            if ((a & 0x7) != 0) sf.LineAlignment = StringAlignment.Near;
            else if ((a & 0x70) != 0) sf.LineAlignment = StringAlignment.Center;
            else sf.LineAlignment = StringAlignment.Far;
            return sf;
        }

        /// <summary>
        /// 图片在矩形中按对齐方式放置的位置
        /// </summary>
        public static Rectangle AlignRect(Rectangle bounds, Size size, ContentAlignment align)
        {
            int a = (int)align;
            int x, y;
            // Centring uses integer division, so an odd spare width rounds to the left; e.g. X 0,
            // width 100 and image width 31 give x = 34. An image wider than the bounds gets an
            // offset left of bounds.X.
            if ((a & 0x111) != 0) x = bounds.X;
            else if ((a & 0x222) != 0) x = bounds.X + (bounds.Width - size.Width) / 2;
            else x = bounds.Right - size.Width;
            if ((a & 0x7) != 0) y = bounds.Y;
            else if ((a & 0x70) != 0) y = bounds.Y + (bounds.Height - size.Height) / 2;
            else y = bounds.Bottom - size.Height;
            return new Rectangle(x, y, size.Width, size.Height);
        }
    }
}
