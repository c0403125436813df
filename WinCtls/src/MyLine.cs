using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// 分隔线：LineColor 线和紧贴的 InnerColor 线组成双色刻线
    /// </summary>
    public class MyLine : PictureBox
    {
        private Color _lineColor = Color.FromArgb(30, 30, 30);
        private Color _innerColor = Color.FromArgb(80, 80, 80);
        private Orientation _orientation = Orientation.Horizontal;

        public MyLine()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        [Category("附加属性"), Description("线颜色")]
        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; Invalidate(); }
        }

        [Category("附加属性"), Description("第二条线颜色")]
        public Color InnerColor
        {
            get { return _innerColor; }
            set { _innerColor = value; Invalidate(); }
        }

        [Category("附加属性"), Description("方向")]
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            using (Pen p1 = new Pen(_lineColor))
            using (Pen p2 = new Pen(_innerColor))
            {
                if (_orientation == Orientation.Horizontal)
                {
                    int y = (Height - 2) / 2;
                    g.DrawLine(p1, 0, y, Width, y);
                    g.DrawLine(p2, 0, y + 1, Width, y + 1);
                }
                else
                {
                    int x = (Width - 2) / 2;
                    g.DrawLine(p1, x, 0, x, Height);
                    g.DrawLine(p2, x + 1, 0, x + 1, Height);
                }
            }
        }
    }
}
