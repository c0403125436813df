using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// 带文字效果（TextStyle）和边框的标签
    /// </summary>
    public class MyLable : Label
    {
        private TextStyle _textStyle = TextStyle.Normal;
        private Color _borderColor = Color.Black;
        private int _borderSize = 0;

        public MyLable()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [Category("附加属性"), Description("文字效果")]
        public TextStyle TextStyle
        {
            get { return _textStyle; }
            set { _textStyle = value; Invalidate(); }
        }

        [Category("附加属性"), Description("边框及文字效果（描边、阴影、顶线）的颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [Category("附加属性"), Description("边框宽度，0 不绘制边框")]
        public int BorderSize
        {
            get { return _borderSize; }
            set { _borderSize = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            switch (_textStyle)
            {
                case TextStyle.Normal:
                case TextStyle.NORMAL:
                case TextStyle.None:
                    base.OnPaint(e);
                    break;
                default:
                    DrawStyledText(e.Graphics);
                    break;
            }
            if (_borderSize > 0)
            {
                using (Pen p = new Pen(_borderColor, _borderSize))
                {
                    p.Alignment = PenAlignment.Inset;
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        private void DrawStyledText(Graphics g)
        {
            Rectangle rect = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            ContentAlignment align = TextAlign;
            if (_textStyle == TextStyle.Left) align = ContentAlignment.TopLeft;
            else if (_textStyle == TextStyle.MidLeft) align = ContentAlignment.MiddleLeft;
            else if (_textStyle == TextStyle.Center) align = ContentAlignment.MiddleCenter;

            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            using (StringFormat sf = RoundHelper.GetFormat(align))
            {
                sf.HotkeyPrefix = UseMnemonic ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
                if (AutoEllipsis) sf.Trimming = StringTrimming.EllipsisCharacter;
                switch (_textStyle)
                {
                    case TextStyle.Bold:
                        using (Font f = new Font(Font, Font.Style | FontStyle.Bold))
                        using (SolidBrush b = new SolidBrush(fore))
                            g.DrawString(Text, f, b, rect, sf);
                        break;
                    case TextStyle.Color:
                        // 文字由浅到深的渐变色
                        using (LinearGradientBrush lb = new LinearGradientBrush(new Rectangle(0, 0, Width, Height + 1),
                            ControlPaint.LightLight(fore), fore, LinearGradientMode.Vertical))
                            g.DrawString(Text, Font, lb, rect, sf);
                        break;
                    case TextStyle.Shadow:
                        using (SolidBrush sb = new SolidBrush(Color.FromArgb(160, _borderColor)))
                            g.DrawString(Text, Font, sb, new Rectangle(rect.X + 1, rect.Y + 1, rect.Width, rect.Height), sf);
                        using (SolidBrush b = new SolidBrush(fore))
                            g.DrawString(Text, Font, b, rect, sf);
                        break;
                    case TextStyle.Bill:
                        // 浮雕：左上亮、右下暗
                        using (SolidBrush lb = new SolidBrush(Color.FromArgb(120, Color.White)))
                            g.DrawString(Text, Font, lb, new Rectangle(rect.X - 1, rect.Y - 1, rect.Width, rect.Height), sf);
                        using (SolidBrush db = new SolidBrush(Color.FromArgb(160, Color.Black)))
                            g.DrawString(Text, Font, db, new Rectangle(rect.X + 1, rect.Y + 1, rect.Width, rect.Height), sf);
                        using (SolidBrush b = new SolidBrush(fore))
                            g.DrawString(Text, Font, b, rect, sf);
                        break;
                    case TextStyle.Outline:
                    case TextStyle.Contour:
                        using (GraphicsPath path = new GraphicsPath())
                        {
                            float em = g.DpiY * Font.SizeInPoints / 72f;
                            path.AddString(Text, Font.FontFamily, (int)Font.Style, em, rect, sf);
                            g.SmoothingMode = SmoothingMode.AntiAlias;
                            // Contour 为粗的外轮廓，Outline 为细描边
                            using (Pen p = new Pen(_borderColor, _textStyle == TextStyle.Contour ? 3 : 1))
                            {
                                p.LineJoin = LineJoin.Round;
                                g.DrawPath(p, path);
                            }
                            using (SolidBrush b = new SolidBrush(fore))
                                g.FillPath(b, path);
                        }
                        break;
                    case TextStyle.TopLine:
                        using (Pen p = new Pen(_borderColor))
                            g.DrawLine(p, 0, 0, Width, 0);
                        using (SolidBrush b = new SolidBrush(fore))
                            g.DrawString(Text, Font, b, rect, sf);
                        break;
                    default:
                        using (SolidBrush b = new SolidBrush(fore))
                            g.DrawString(Text, Font, b, rect, sf);
                        break;
                }
            }
        }
    }
}
