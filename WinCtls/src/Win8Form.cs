/*
 * Draws a borderless form's own caption bar, frame and minimize, maximize and close buttons, and
 * turns mouse input into moving, resizing and button clicks. BoxRect places the buttons for both
 * hit testing and painting, so a change there moves both. A left press records the pointer's
 * screen position and the form bounds, then picks a button, an edge or the caption. Each move
 * applies the offset from that start, and the release ends the drag. Hover and drag state live in
 * fields that the mouse handlers and OnPaint share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// 无系统边框的 Metro 风格窗体：自己绘制标题栏（CaptionHeight）、边框（BorderWidth）和控制按钮，
    /// 拖动标题栏移动窗体，CanResize 时可拖动边框改变大小。客户区的停靠控件由 Padding 让开标题栏和边框。
    /// </summary>
    public class Win8Form : Form
    {
        private static readonly Color FrameColor = Color.FromArgb(45, 45, 48);
        private static readonly Color CaptionTextColor = Color.White;
        private static readonly Color BoxHoverColor = Color.FromArgb(70, 70, 74);
        private static readonly Color CloseHoverColor = Color.FromArgb(232, 17, 35);
        /// <summary>
        /// Width of each caption button. The caption text also leaves three of these widths free at
        /// the right.
        /// </summary>
        private const int BoxWidth = 30;

        private int _borderWidth = 4;
        private int _captionHeight = 30;
        private bool _canResize = true;
        private bool _showText = true;
        private Point _controlBoxOffset = new Point(0, 0);

        private enum Box { None, Min, Max, Close }
        /// <summary>
        /// _hoverBox selects the highlight drawn in OnPaint. _downBox holds the button that was
        /// pressed, so a click fires only if it is released over the same one.
        /// </summary>
        private Box _hoverBox = Box.None;
        private Box _downBox = Box.None;

        private bool _moving;
        /// <summary>
        /// _sizing holds the grabbed edges as AnchorStyles flags. _downScreen and _downBounds are
        /// the pointer's screen position and the form bounds at the press, so each move is worked
        /// out from the start instead of by adding up steps.
        /// </summary>
        private AnchorStyles _sizing = AnchorStyles.None;
        private Point _downScreen;
        private Rectangle _downBounds;

        public Win8Form()
        {
            // ResizeRedraw repaints the whole form on each size change, because the right and
            // bottom border strips move with the size.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            FormBorderStyle = FormBorderStyle.None;
            UpdatePadding();
        }

        [Category("附加属性"), Description("边框宽度")]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = Math.Max(0, value); UpdatePadding(); Invalidate(); }
        }

        [Category("附加属性"), Description("标题栏高度")]
        public int CaptionHeight
        {
            get { return _captionHeight; }
            set { _captionHeight = Math.Max(0, value); UpdatePadding(); Invalidate(); }
        }

        [Category("附加属性"), Description("是否可拖动边框改变大小")]
        public bool CanResize
        {
            get { return _canResize; }
            set { _canResize = value; }
        }

        [Category("附加属性"), Description("是否在标题栏显示图标和标题")]
        public bool ShowText
        {
            get { return _showText; }
            set { _showText = value; Invalidate(); }
        }

        [Category("附加属性"), Description("控制按钮相对右上角的偏移")]
        public Point ControlBoxOffset
        {
            get { return _controlBoxOffset; }
            set { _controlBoxOffset = value; Invalidate(); }
        }

        /// <summary>
        /// Mono 在创建可见窗口的 CreateHandle 之中就触发 Load，此时还没记下窗口所属线程（InvokeRequired
        /// 在任何线程都为 false），Load 里启动的线程调 Invoke 会直接在自己线程上执行、在那里建出的窗口再也
        /// 收不到消息（如关不掉的过程条）。所以先在隐藏时建好句柄，再显示。
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value && !IsHandleCreated) CreateHandle();
            base.SetVisibleCore(value);
        }

        private void UpdatePadding()
        {
            // The top padding is the caption height; e.g. border 4 and caption 30 give Padding (4,
            // 30, 4, 4), so docked controls stay clear of the frame.
            Padding = new Padding(_borderWidth, _captionHeight, _borderWidth, _borderWidth);
        }

        private Rectangle BoxRect(Box box)
        {
            // No buttons appear when ControlBox is off or the caption is under 8 pixels high, and
            // a button is at most 24 high.
            if (!ControlBox || _captionHeight < 8) return Rectangle.Empty;
            int h = Math.Min(_captionHeight, 24);
            // Buttons are laid out right to left from the right edge less the offset: Close first,
            // then Max only if MaximizeBox is set, then Min; e.g. width 400 and no offset put
            // Close at 370, Max at 340 and Min at 310. Without MaximizeBox, Min takes the 340
            // slot.
            int x = Width - _controlBoxOffset.X - BoxWidth;
            int y = _controlBoxOffset.Y;
            if (box == Box.Close) return new Rectangle(x, y, BoxWidth, h);
            x -= BoxWidth;
            if (MaximizeBox)
            {
                if (box == Box.Max) return new Rectangle(x, y, BoxWidth, h);
                x -= BoxWidth;
            }
            else if (box == Box.Max) return Rectangle.Empty;
            if (box == Box.Min && MinimizeBox) return new Rectangle(x, y, BoxWidth, h);
            return Rectangle.Empty;
        }

        private Box HitBox(Point p)
        {
            // A button that is not shown returns Rectangle.Empty, which contains no point.
            foreach (Box b in new[] { Box.Close, Box.Max, Box.Min })
                if (BoxRect(b).Contains(p)) return b;
            return Box.None;
        }

        private AnchorStyles HitEdge(Point p)
        {
            // No edge can be grabbed when resizing is off or the form is minimized or maximized.
            if (!_canResize || WindowState != FormWindowState.Normal) return AnchorStyles.None;
            // The grab band is at least 4 pixels wide, even with a thin or zero border, and a
            // corner returns two flags; e.g. border 2 on a form 300 wide makes x 0..3 Left and
            // 296..299 Right.
            int g = Math.Max(4, _borderWidth);
            AnchorStyles a = AnchorStyles.None;
            if (p.X < g) a |= AnchorStyles.Left;
            if (p.X >= Width - g) a |= AnchorStyles.Right;
            if (p.Y < g) a |= AnchorStyles.Top;
            if (p.Y >= Height - g) a |= AnchorStyles.Bottom;
            return a;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, Width, _captionHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (SolidBrush fb = new SolidBrush(FrameColor))
            {
                // Four strips paint the caption and the border. The client area between them is
                // left to base painting and child controls.
                g.FillRectangle(fb, 0, 0, Width, _captionHeight);
                g.FillRectangle(fb, 0, 0, _borderWidth, Height);
                g.FillRectangle(fb, Width - _borderWidth, 0, _borderWidth, Height);
                g.FillRectangle(fb, 0, Height - _borderWidth, Width, _borderWidth);
            }

            if (_showText && _captionHeight >= 8)
            {
                int x = _borderWidth + 4;
                if (ShowIcon && Icon != null)
                {
                    int s = Math.Min(16, _captionHeight - 4);
                    g.DrawIcon(Icon, new Rectangle(x, (_captionHeight - s) / 2, s, s));
                    x += s + 4;
                }
                // The text rectangle stops three button widths short of the right edge whatever
                // buttons are shown, and too-long text ends in an ellipsis.
                TextRenderer.DrawText(g, Text, Font, new Rectangle(x, 0, Width - x - 3 * BoxWidth, _captionHeight), CaptionTextColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }

            foreach (Box b in new[] { Box.Min, Box.Max, Box.Close })
            {
                Rectangle r = BoxRect(b);
                if (r.IsEmpty) continue;
                if (_hoverBox == b)
                {
                    using (SolidBrush hb = new SolidBrush(b == Box.Close ? CloseHoverColor : BoxHoverColor))
                        g.FillRectangle(hb, r);
                }
                int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                using (Pen p = new Pen(CaptionTextColor))
                {
                    if (b == Box.Close)
                    {
                        g.DrawLine(p, cx - 4, cy - 4, cx + 4, cy + 4);
                        g.DrawLine(p, cx + 4, cy - 4, cx - 4, cy + 4);
                    }
                    else if (b == Box.Max)
                        g.DrawRectangle(p, cx - 4, cy - 4, 8, 8);
                    else
                        g.DrawLine(p, cx - 4, cy + 3, cx + 4, cy + 3);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            // A press on a button starts no drag; the release decides whether it acts.
            _downBox = HitBox(e.Location);
            if (_downBox != Box.None) return;
            _downScreen = Control.MousePosition;
            _downBounds = Bounds;
            _sizing = HitEdge(e.Location);
            // Moving needs a press in the caption outside the edge band and a normal window state,
            // so along the top border an edge wins over the caption.
            if (_sizing == AnchorStyles.None && e.Y < _captionHeight && WindowState == FormWindowState.Normal)
                _moving = true;
            // Capture keeps mouse messages coming if the pointer leaves the form during a fast
            // drag.
            if (_moving || _sizing != AnchorStyles.None) Capture = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Screen coordinates are used because the form moves under the pointer, which would
            // shift client coordinates.
            Point m = Control.MousePosition;
            int dx = m.X - _downScreen.X, dy = m.Y - _downScreen.Y;
            if (_moving)
            {
                Location = new Point(_downBounds.X + dx, _downBounds.Y + dy);
                return;
            }
            if (_sizing != AnchorStyles.None)
            {
                Rectangle r = _downBounds;
                // A left or top edge moves the origin and shrinks the size by the same amount,
                // which keeps the opposite edge fixed; e.g. dragging the left edge 10 right from X
                // 100, width 400 gives X 110, width 390.
                if ((_sizing & AnchorStyles.Left) != 0) { r.X += dx; r.Width -= dx; }
                if ((_sizing & AnchorStyles.Right) != 0) r.Width += dx;
                if ((_sizing & AnchorStyles.Top) != 0) { r.Y += dy; r.Height -= dy; }
                if ((_sizing & AnchorStyles.Bottom) != 0) r.Height += dy;
                Bounds = r;
                return;
            }
            // With no drag going on, the hover state and the resize cursor follow the pointer. The
            // caption repaints only when the hovered button changes.
            Box hb = HitBox(e.Location);
            if (hb != _hoverBox)
            {
                _hoverBox = hb;
                Invalidate(new Rectangle(0, 0, Width, _captionHeight));
            }
            AnchorStyles a = HitEdge(e.Location);
            if (a == (AnchorStyles.Left | AnchorStyles.Top) || a == (AnchorStyles.Right | AnchorStyles.Bottom)) Cursor = Cursors.SizeNWSE;
            else if (a == (AnchorStyles.Right | AnchorStyles.Top) || a == (AnchorStyles.Left | AnchorStyles.Bottom)) Cursor = Cursors.SizeNESW;
            else if (a == AnchorStyles.Left || a == AnchorStyles.Right) Cursor = Cursors.SizeWE;
            else if (a == AnchorStyles.Top || a == AnchorStyles.Bottom) Cursor = Cursors.SizeNS;
            else Cursor = Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            bool wasMoving = _moving || _sizing != AnchorStyles.None;
            _moving = false;
            _sizing = AnchorStyles.None;
            if (wasMoving) Capture = false;
            Box b = _downBox;
            _downBox = Box.None;
            // A button acts only if released over the button it was pressed on, so sliding off it
            // cancels the click.
            if (b == Box.None || HitBox(e.Location) != b) return;
            if (b == Box.Close) Close();
            else if (b == Box.Min) WindowState = FormWindowState.Minimized;
            else if (b == Box.Max) WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hoverBox != Box.None)
            {
                _hoverBox = Box.None;
                Invalidate(new Rectangle(0, 0, Width, _captionHeight));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // A double click on the caption outside the buttons toggles maximize, and only when
            // MaximizeBox is set.
            if (e.Y < _captionHeight && MaximizeBox && HitBox(e.Location) == Box.None)
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
    }
}
