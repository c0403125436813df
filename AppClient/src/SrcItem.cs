/*
 * Draws one list row itself in OnPaint. The row holds a 24-pixel state icon at the left, the IText
 * name, an optional level bar with its numeric value on the right half, and a bottom border line.
 * The Value setter keeps the value within MinValue..MaxValue. Mouse press, drag and wheel feed
 * SetUserValue, which rounds to Places and raises ValueChanged only when the stored value actually
 * changes. DevValue exposes the same value as an integer scaled by 100.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 音源列表的一行：图标（普通/选中/不可用三态）+ 名称 IText，Src 为音源号；
    /// ShowBar 时右侧带一条电平条（MinValue..MaxValue，DevValue = Value×100），拖动或滚轮改变并触发 ValueChanged。
    /// </summary>
    public class SrcItem : PictureBox
    {
        private Image _norIco;
        private Image _actvIco;
        private Image _disIco;
        private Image _ico;
        private bool _actived = false;
        private string _itext = "";
        private Color _borderColor = Color.FromArgb(80, 80, 80);
        private bool _showBar = false;
        /// <summary>
        /// The default range is -60..0, shown with one decimal place, with a wheel step of 1.
        /// </summary>
        private float _minValue = -60f;
        private float _maxValue = 0f;
        private float _value = 0f;
        private float _smallChange = 1f;
        private int _places = 1;

        public SrcItem()
        {
            this.Cursor = Cursors.Hand;
        }

        #region 属性
        public Image NorIco { get { return _norIco; } set { _norIco = value; Invalidate(); } }
        public Image ActvIco { get { return _actvIco; } set { _actvIco = value; Invalidate(); } }
        public Image DisIco { get { return _disIco; } set { _disIco = value; Invalidate(); } }
        /// <summary>
        /// 没有对应状态图标时显示的图标
        /// </summary>
        public Image Ico { get { return _ico; } set { _ico = value; Invalidate(); } }

        [Category("附加属性"), Description("名称")]
        public string IText { get { return _itext; } set { _itext = value ?? ""; Invalidate(); } }

        [Category("附加属性"), Description("音源号")]
        public int Src { get; set; }

        [Category("附加属性"), Description("是否为当前音源")]
        public bool Actived { get { return _actived; } set { _actived = value; Invalidate(); } }

        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; Invalidate(); } }
        public bool ShowBar { get { return _showBar; } set { _showBar = value; Invalidate(); } }
        /// <summary>
        /// These setters only repaint. The current value is clamped to a new range only on its next
        /// assignment.
        /// </summary>
        public float MinValue { get { return _minValue; } set { _minValue = value; Invalidate(); } }
        public float MaxValue { get { return _maxValue; } set { _maxValue = value; Invalidate(); } }
        public float SmallChange { get { return _smallChange; } set { _smallChange = value; } }
        public int Places { get { return _places; } set { _places = value; Invalidate(); } }

        public float Value
        {
            get { return _value; }
            // For example, with the range -60..0, setting 5 stores 0 and setting -75 stores -60.
            set { _value = Math.Max(_minValue, Math.Min(_maxValue, value)); Invalidate(); }
        }

        /// <summary>
        /// 设备值（Value×100）
        /// </summary>
        public int DevValue
        {
            // For example, Value -12.5 reads as -1250, and setting DevValue to -1250 stores -12.5,
            // then clamps it.
            get { return (int)Math.Round(_value * 100); }
            set { Value = value / 100f; }
        }
        #endregion

        [Category("附加属性"), Description("用户改变电平时触发")]
        public event EventHandler ValueChanged;

        private Rectangle BarRect
        {
            // The bar starts at mid-width and ends 40 pixels before the right edge, leaving room
            // for the value text. For a 300x32 row this is (150,13,110,6). At 80 pixels wide or
            // less its width is not positive, and the bar is neither drawn nor draggable.
            get { return new Rectangle(Width / 2, Height / 2 - 3, Width / 2 - 40, 6); }
        }

        private void SetUserValue(float v)
        {
            float old = _value;
            // The value is rounded to Places before the Value setter clamps it. With Places 1,
            // -30.04 becomes -30.0.
            Value = (float)Math.Round(v, _places);
            // Comparing against the old value suppresses the event for drags or wheel steps that
            // end at the same value, for example at a range end.
            if (old != _value && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Passing the press to OnMouseMove lets a single click on the bar set the value
            // without dragging.
            OnMouseMove(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Rectangle b = BarRect;
            // Only left-button drags on an enabled row with a visible, non-empty bar change the
            // value.
            if (!_showBar || !Enabled || e.Button != MouseButtons.Left || b.Width <= 0) return;
            // Presses up to 4 pixels beyond either bar end still count, and the clamped ratio then
            // maps them to the range ends.
            if (e.X < b.Left - 4 || e.X > b.Right + 4) return;
            // With the bar at x=150, 110 wide, and the range -60..0, a press at x=205 gives k=0.5
            // and the value -30.
            float k = Math.Max(0f, Math.Min(1f, (float)(e.X - b.Left) / b.Width));
            SetUserValue(_minValue + (_maxValue - _minValue) * k);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Each wheel notch moves by SmallChange whatever the delta's size, and SetUserValue
            // clamps the result.
            if (_showBar && Enabled) SetUserValue(_value + (e.Delta > 0 ? _smallChange : -_smallChange));
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // A disabled row uses DisIco, the active row ActvIco, and any other row NorIco. A
            // missing state icon falls back to Ico.
            Image ico = !Enabled ? _disIco : (_actived ? _actvIco : _norIco);
            if (ico == null) ico = _ico;
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            int h = Height;
            if (ico != null) g.DrawImage(ico, 4, (h - 24) / 2, 24, 24);
            // The name and the value text share one colour: gray when disabled, the accent colour
            // when active, and Silver otherwise.
            Color fc = !Enabled ? Color.Gray : (_actived ? Color.FromArgb(52, 140, 184) : Color.Silver);
            TextRenderer.DrawText(g, _itext, Font, new Rectangle(32, 0, Width - 32, h), fc, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (_showBar && BarRect.Width > 0)
            {
                Rectangle b = BarRect;
                // If MaxValue is not above MinValue the fill ratio is 0, which avoids a division
                // by zero.
                float k = _maxValue > _minValue ? (_value - _minValue) / (_maxValue - _minValue) : 0;
                using (SolidBrush bg = new SolidBrush(Color.FromArgb(60, 60, 60)))
                    g.FillRectangle(bg, b);
                using (SolidBrush fg = new SolidBrush(Color.FromArgb(9, 175, 239)))
                    g.FillRectangle(fg, b.Left, b.Top, (int)(b.Width * k), b.Height);
                // The value is printed with Places decimals just right of the bar.
                TextRenderer.DrawText(g, _value.ToString("F" + _places), Font, new Rectangle(b.Right + 2, 0, Width - b.Right - 2, h), fc, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            using (Pen p = new Pen(_borderColor))
                g.DrawLine(p, 0, h - 1, Width, h - 1);
        }
    }
}
