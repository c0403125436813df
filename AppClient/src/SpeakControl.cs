/*
 * Draws a speaker icon itself in OnPaint and hosts an UpDownText child for a numeric value,
 * splitting the client area between them. IconRect gives the icon's share, and LayoutText places
 * the value box in the remaining space according to TextAlign, Offset and ShowText. Resizing, font
 * changes and these layout properties all re-run LayoutText. Value, range, unit, read-only and
 * step properties pass straight through to the child, whose ValueChanged and Click are re-raised
 * from this control. The icon image follows the Selected and hover flags, and Selected also
 * recolours the value text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 延时页的扬声器控件：一个扬声器图标（普通/悬停/选中/选中悬停四张图）加一个可编辑的延时值
    /// （按 TextAlign 放在图标的上/下/左/右）。SiteY/SideX/Speaker 是位置/左右/喇叭类型代码，
    /// 调用方按输出模式表据此决定 Used 和 Channel。
    /// </summary>
    public class SpeakControl : PictureBox
    {
        /// <summary>
        /// 数值文字相对扬声器图标的位置
        /// </summary>
        public enum Align
        {
            Top,
            Bottom,
            Left,
            Right,
        }

        /// <summary>
        /// This child box owns the value, its range and the user editing. This control only
        /// positions it and forwards its events.
        /// </summary>
        private UpDownText txt;
        private Image _normalImage;
        private Image _normalHoverImage;
        private Image _selectedImage;
        private Image _selectHoverImage;
        private bool _selected = false;
        private bool _hover = false;
        private bool _showText = true;
        /// <summary>
        /// By default the value sits below the icon with no extra gap.
        /// </summary>
        private Align _textAlign = Align.Bottom;
        private int _offset = 0;
        private string _toolTipText;
        private ToolTip _tip;

        public SpeakControl()
        {
            txt = new UpDownText();
            txt.BaseColor = Color.FromArgb(45, 45, 48);
            txt.BackColor = txt.BaseColor;
            txt.ForeColor = Color.Silver;
            txt.TextAlign = HorizontalAlignment.Center;
            // Two decimal places are shown unless Places is changed on the child.
            txt.Places = 2;
            txt.ValueChanged += new EventHandler(txt_ValueChanged);
            txt.Click += new EventHandler(txt_Click);
            this.Controls.Add(txt);
            this.Cursor = Cursors.Hand;
        }

        #region 属性
        /// <summary>
        /// Image setters only repaint; OnPaint chooses among the four images on every paint.
        /// </summary>
        public Image NormalImage { get { return _normalImage; } set { _normalImage = value; Invalidate(); } }
        public Image NormalHoverImage { get { return _normalHoverImage; } set { _normalHoverImage = value; Invalidate(); } }
        public Image SelectedImage { get { return _selectedImage; } set { _selectedImage = value; Invalidate(); } }
        public Image SelectHoverImage { get { return _selectHoverImage; } set { _selectHoverImage = value; Invalidate(); } }

        [Category("附加属性"), Description("是否选中（当前通道）")]
        public bool Selected
        {
            get { return _selected; }
            // Selected recolours the value text as well as switching the icon, so both mark the
            // current channel.
            set { _selected = value; txt.ForeColor = value ? Color.FromArgb(52, 140, 184) : Color.Silver; Invalidate(); }
        }

        /// <summary>
        /// Channel, SiteY, SideX, Speaker and Used are only stored here. Nothing in this control
        /// reads them.
        /// </summary>
        [Category("附加属性"), Description("通道名，如 Out0")]
        public string Channel { get; set; }

        [Category("附加属性"), Description("位置代码：0 前，1 后，2 中置，3 超低")]
        public int SiteY { get; set; }

        [Category("附加属性"), Description("左右代码：1 左，2 右，3 单声道")]
        public int SideX { get; set; }

        [Category("附加属性"), Description("喇叭类型代码")]
        public int Speaker { get; set; }

        [Category("附加属性"), Description("是否被当前输出模式使用")]
        public bool Used { get; set; }

        [Category("附加属性"), Description("图标与数值文字的间距")]
        public int Offset
        {
            get { return _offset; }
            // Offset is the gap between icon and value box. It shrinks the icon area for
            // Top/Bottom and shifts or narrows the box for Left/Right.
            set { _offset = value; LayoutText(); }
        }

        [Category("附加属性"), Description("数值文字相对图标的位置")]
        public Align TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; LayoutText(); }
        }

        [Category("附加属性"), Description("是否显示数值")]
        public bool ShowText
        {
            get { return _showText; }
            // With ShowText false the box is hidden and IconRect returns the whole client area.
            set { _showText = value; txt.Visible = value; LayoutText(); }
        }

        [Category("附加属性"), Description("延时值（当前单位）")]
        public float Value { get { return txt.Value; } set { txt.Value = value; } }
        public float MaxValue { get { return txt.MaxValue; } set { txt.MaxValue = value; } }
        public float MinValue { get { return txt.MinValue; } set { txt.MinValue = value; } }
        public string Unit { get { return txt.Unit; } set { txt.Unit = value; } }
        public bool ReadOnly { get { return txt.ReadOnly; } set { txt.ReadOnly = value; } }
        public float MouseWheelIncrement { get { return txt.MouseWheelIncrement; } set { txt.MouseWheelIncrement = value; } }
        public float UpDownKeyIncrement { get { return txt.UpDownKeyIncrement; } set { txt.UpDownKeyIncrement = value; } }
        public float LeftRightKeyIncrement { get { return txt.LeftRightKeyIncrement; } set { txt.LeftRightKeyIncrement = value; } }

        [Category("附加属性"), Description("提示文字")]
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                if (_tip == null && !string.IsNullOrEmpty(value)) _tip = new ToolTip();
                if (_tip != null) _tip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// 图标中心在控件内的横坐标
        /// </summary>
        public int SpkLeft
        {
            // This is the centre of IconRect, not of the control. With a 60x80 control and a
            // 55-high icon area at the top, SpkLeft is 30 and SpkTop is 27.
            get { Rectangle r = IconRect; return r.Left + r.Width / 2; }
        }

        /// <summary>
        /// 图标中心在控件内的纵坐标
        /// </summary>
        public int SpkTop
        {
            get { Rectangle r = IconRect; return r.Top + r.Height / 2; }
        }
        #endregion

        [Category("附加属性"), Description("用户改变数值时触发")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// 把输入焦点放到数值框
        /// </summary>
        public void SetFouse()
        {
            // This focuses the inner text box and selects its contents, so typing replaces the
            // whole value.
            txt.SetFocus();
            txt.SelectAll();
        }

        #region 布局与绘制
        private int TextHeight
        {
            // The value box height is the font's line height plus 4 pixels.
            get { return Font.Height + 4; }
        }

        // 扬声器图标所在区域：控件去掉数值文字区后的部分
        private Rectangle IconRect
        {
            // For Top and Bottom the icon gets the full width minus TextHeight+Offset in height.
            // For example, 60x80 with TextHeight 21 and Offset 4 gives (0,0,60,55) for Bottom and
            // (0,25,60,55) for Top. The height is never negative.
            get
            {
                Rectangle r = ClientRectangle;
                if (!_showText) return r;
                int th = TextHeight + _offset;
                switch (_textAlign)
                {
                    case Align.Top: return new Rectangle(0, th, r.Width, Math.Max(r.Height - th, 0));
                    case Align.Bottom: return new Rectangle(0, 0, r.Width, Math.Max(r.Height - th, 0));
                    // For Left and Right the icon is a square of side Height, capped at Width. It
                    // is pushed to the right edge for Left and kept at x=0 for Right. A 100x40
                    // control gives (60,0,40,40) for Left.
                    case Align.Left: return new Rectangle(Math.Max(r.Width - r.Height, 0), 0, Math.Min(r.Height, r.Width), r.Height);
                    default: return new Rectangle(0, 0, Math.Min(r.Height, r.Width), r.Height);
                }
            }
        }

        private void LayoutText()
        {
            // This returns early while the value box has not been created yet.
            if (txt == null) return;
            Rectangle r = ClientRectangle;
            Rectangle ic = IconRect;
            int th = TextHeight;
            switch (_textAlign)
            {
                case Align.Top: txt.Bounds = new Rectangle(0, 0, r.Width, th); break;
                case Align.Bottom: txt.Bounds = new Rectangle(0, r.Height - th, r.Width, th); break;
                // For Left the box spans from 0 to the icon minus Offset and is centred
                // vertically. With the icon at x=60 and Offset 4 it is 56 wide. Both side cases
                // keep the width at least 1.
                case Align.Left: txt.Bounds = new Rectangle(0, (r.Height - th) / 2, Math.Max(ic.Left - _offset, 1), th); break;
                default: txt.Bounds = new Rectangle(ic.Right + _offset, (r.Height - th) / 2, Math.Max(r.Width - ic.Right - _offset, 1), th); break;
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutText();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // The child uses the same font, so TextHeight and the box size change together.
            txt.Font = Font;
            LayoutText();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Image img;
            if (_selected)
                img = (_hover && _selectHoverImage != null) ? _selectHoverImage : _selectedImage;
            else
                img = (_hover && _normalHoverImage != null) ? _normalHoverImage : _normalImage;
            // Without an image for the current state only the child box is visible.
            if (img == null) return;
            // 等比缩放后居中画在图标区
            Rectangle ic = IconRect;
            if (ic.Width <= 0 || ic.Height <= 0) return;
            // The image is scaled by the smaller of the two ratios and never enlarged beyond 1. A
            // 64x64 image in a 40x55 area gives k=0.625, so it is drawn 40x40 at (0,7).
            float k = Math.Min(1f, Math.Min((float)ic.Width / img.Width, (float)ic.Height / img.Height));
            int w = (int)(img.Width * k), h = (int)(img.Height * k);
            pe.Graphics.DrawImage(img, ic.Left + (ic.Width - w) / 2, ic.Top + (ic.Height - h) / 2, w, h);
        }
        #endregion

        void txt_ValueChanged(object sender, EventArgs e)
        {
            // The child's event is re-raised with this control as sender, so owners can read
            // Channel and Value from it.
            if (ValueChanged != null) ValueChanged(this, e);
        }

        void txt_Click(object sender, EventArgs e)
        {
            // A click on the number acts like a click on the speaker itself.
            OnClick(e);
        }
    }
}
