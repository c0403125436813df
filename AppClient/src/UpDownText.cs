/*
 * Presents a numeric box built from a borderless TextBox child laid over a self-painted
 * background, with an optional spin strip at the right. The stored value is always passed through
 * Limit, then rendered by ShowValue as the number with Places decimals plus Unit, or as
 * MinValueText at or below the minimum. Every user path goes through ChangeValue, which raises
 * ValueChanged only when the clamped value differs. These paths are typed text committed on Enter
 * or focus loss, arrow keys, the wheel and clicks on the spin strip. Assigning Value from code
 * never raises ValueChanged. The child's key-press, focus and click events are re-raised as this
 * control's own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 数值输入框：显示 "值+单位"，可键入、上下键/左右键/滚轮/微调按钮改变值，
    /// 值限制在 MinValue..MaxValue。仅用户改变值时触发 ValueChanged。
    /// </summary>
    public class UpDownText : PictureBox
    {
        /// <summary>
        /// The spin strip is 12 pixels wide, and the text box gives up that width whenever either
        /// button option is on.
        /// </summary>
        private const int BtnWidth = 12;
        private TextBox txt;
        private float _value = 0f;
        private float _maxValue = 100f;
        private float _minValue = 0f;
        private int _places = 1;
        private string _unit = "";
        /// <summary>
        /// An empty MinValueText disables the replacement, so the minimum shows as an ordinary
        /// number.
        /// </summary>
        private string _minValueText = "";
        private float _buttonIncrement = 1f;
        private float _mouseWheelIncrement = 1f;
        private float _upDownKeyIncrement = 1f;
        private float _leftRightKeyIncrement = 1f;
        private bool _showUpDown = false;
        private bool _showDownButton = false;
        private bool _drawImage = false;
        private bool _drawBorderImage = false;
        private Color _baseColor = Color.FromArgb(68, 68, 68);

        public UpDownText()
        {
            txt = new TextBox();
            txt.BorderStyle = BorderStyle.None;
            txt.Multiline = false;
            txt.BackColor = _baseColor;
            // The inner box starts out of the tab order. OnTabStopChanged later makes it follow
            // this control's TabStop.
            txt.TabStop = false;
            txt.KeyDown += new KeyEventHandler(txt_KeyDown);
            txt.KeyPress += new KeyPressEventHandler(txt_KeyPress);
            txt.MouseWheel += new MouseEventHandler(txt_MouseWheel);
            txt.GotFocus += new EventHandler(txt_GotFocus);
            txt.LostFocus += new EventHandler(txt_LostFocus);
            txt.Click += new EventHandler(txt_Click);
            this.Controls.Add(txt);
            this.Size = new Size(60, 20);
            // This fills the box with the initial text, 0.0 for the default Places of 1 and empty
            // Unit.
            ShowValue();
        }

        #region 属性
        [Category("附加属性"), Description("当前值")]
        public float Value
        {
            get { return _value; }
            // Clamping happens before display, so the text never shows an out-of-range value.
            set { _value = Limit(value); ShowValue(); }
        }

        [Category("附加属性"), Description("最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            // Reassigning Value re-clamps the current value to the new limit. A value of 80
            // becomes 50 when MaxValue is set to 50.
            set { _maxValue = value; Value = _value; }
        }

        [Category("附加属性"), Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set { _minValue = value; Value = _value; }
        }

        [Category("附加属性"), Description("显示的小数位")]
        public int Places
        {
            get { return _places; }
            // Negative Places are treated as 0, so the F format string stays valid.
            set { _places = value < 0 ? 0 : value; ShowValue(); }
        }

        [Category("附加属性"), Description("单位")]
        public string Unit
        {
            get { return _unit; }
            set { _unit = value ?? ""; ShowValue(); }
        }

        [Category("附加属性"), Description("显示最小值时用来替换原文本的字符串")]
        public string MinValueText
        {
            get { return _minValueText; }
            set { _minValueText = value ?? ""; ShowValue(); }
        }

        [Category("附加属性"), Description("微调按钮每次增减的值")]
        public float ButtonIncrement
        {
            get { return _buttonIncrement; }
            set { _buttonIncrement = value; }
        }

        [Category("附加属性"), Description("滚轮每格增减的值")]
        public float MouseWheelIncrement
        {
            get { return _mouseWheelIncrement; }
            set { _mouseWheelIncrement = value; }
        }

        [Category("附加属性"), Description("上下键每次增减的值")]
        public float UpDownKeyIncrement
        {
            get { return _upDownKeyIncrement; }
            set { _upDownKeyIncrement = value; }
        }

        [Category("附加属性"), Description("左右键每次增减的值")]
        public float LeftRightKeyIncrement
        {
            get { return _leftRightKeyIncrement; }
            set { _leftRightKeyIncrement = value; }
        }

        [Category("附加属性"), Description("只读")]
        public bool ReadOnly
        {
            get { return txt.ReadOnly; }
            set { txt.ReadOnly = value; }
        }

        [Category("附加属性"), Description("是否显示上下微调按钮")]
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            set { _showUpDown = value; LayoutText(); Invalidate(); }
        }

        [Category("附加属性"), Description("是否只显示向下微调按钮")]
        public bool ShowDownButton
        {
            get { return _showDownButton; }
            set { _showDownButton = value; LayoutText(); Invalidate(); }
        }

        [Category("附加属性"), Description("是否画渐变底图")]
        public bool DrawImage
        {
            get { return _drawImage; }
            set { _drawImage = value; Invalidate(); }
        }

        [Category("附加属性"), Description("是否画边框")]
        public bool DrawBorderImage
        {
            get { return _drawBorderImage; }
            set { _drawBorderImage = value; Invalidate(); }
        }

        [Category("附加属性"), Description("底色")]
        public Color BaseColor
        {
            get { return _baseColor; }
            set { _baseColor = value; txt.BackColor = value; Invalidate(); }
        }

        public string[] Lines
        {
            get { return txt.Lines; }
            set { txt.Lines = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return txt.TextAlign; }
            set { txt.TextAlign = value; }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; txt.ForeColor = value; }
        }

        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; txt.Font = value; LayoutText(); }
        }
        #endregion

        #region 事件
        [Category("附加属性"), Description("用户改变值时触发")]
        public event EventHandler ValueChanged;

        [Category("附加属性"), Description("点击微调按钮时触发")]
        public event EventHandler UpDownClick;
        #endregion

        #region 方法
        public void SetFocus()
        {
            txt.Focus();
        }

        public void SelectAll()
        {
            txt.SelectAll();
        }

        private float Limit(float v)
        {
            // The maximum is checked first, so if MinValue exceeds MaxValue the result is always
            // MinValue. For example, with max 0 and min 10, 5 becomes 0 and then 10.
            if (v > _maxValue) v = _maxValue;
            if (v < _minValue) v = _minValue;
            return v;
        }

        private void ShowValue()
        {
            // With Places 1 and Unit ms, 2.5 shows as 2.5ms. When MinValueText is set, any value
            // at or below MinValue shows that text instead.
            if (_minValueText != "" && _value <= _minValue)
                txt.Text = _minValueText;
            else
                txt.Text = _value.ToString("F" + _places) + _unit;
        }

        // 用户改变值：限制范围、刷新显示，值确有变化时触发 ValueChanged
        private void ChangeValue(float v)
        {
            float old = _value;
            Value = v;
            // Programmatic changes go through Value directly and skip this event.
            if (old != _value && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        // 把键入的文本转成值
        private void Commit()
        {
            string s = txt.Text;
            // If the box still shows MinValueText the value is left unchanged and simply
            // redisplayed.
            if (_minValueText != "" && s == _minValueText) { ShowValue(); return; }
            // Every occurrence of the unit is removed before parsing, so 12.5ms parses as 12.5.
            if (_unit != "") s = s.Replace(_unit, "");
            float v;
            // float.TryParse uses the current culture. Unparseable text restores the display of
            // the previous value, and parsed values are clamped by ChangeValue.
            if (float.TryParse(s.Trim(), out v))
                ChangeValue(v);
            else
                ShowValue();
        }

        private Rectangle ButtonRect
        {
            // The strip covers the full height at the right edge. OnMouseDown splits it into upper
            // and lower halves.
            get { return new Rectangle(Width - BtnWidth, 0, BtnWidth, Height); }
        }

        private void LayoutText()
        {
            if (txt == null) return;
            // The text box gets the width minus the strip, if shown, minus 4, and sits 2 pixels in
            // and centred vertically. A 60-wide box with spin buttons gives 44.
            int w = Width - ((_showUpDown || _showDownButton) ? BtnWidth : 0) - 4;
            txt.Width = Math.Max(w, 1);
            txt.Left = 2;
            txt.Top = Math.Max((Height - txt.Height) / 2, 0);
        }
        #endregion

        #region 内部事件
        void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Read-only boxes ignore stepping keys and Enter entirely.
            if (txt.ReadOnly) return;
            float step = 0;
            switch (e.KeyCode)
            {
                case Keys.Up: step = _upDownKeyIncrement; break;
                case Keys.Down: step = -_upDownKeyIncrement; break;
                case Keys.Right: step = _leftRightKeyIncrement; break;
                case Keys.Left: step = -_leftRightKeyIncrement; break;
                // Enter commits the typed text and reselects it for the next entry. Other keys
                // return without handling, so normal typing reaches the box.
                case Keys.Enter: Commit(); txt.SelectAll(); e.SuppressKeyPress = true; return;
                default: return;
            }
            // Arrow keys are marked handled and suppressed, so they step the value instead of
            // moving the caret.
            ChangeValue(_value + step);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses from the inner box are re-raised as this control's KeyPress.
            OnKeyPress(e);
        }

        void txt_MouseWheel(object sender, MouseEventArgs e)
        {
            if (txt.ReadOnly) return;
            // Each wheel notch moves by MouseWheelIncrement in the notch's direction.
            ChangeValue(_value + (e.Delta > 0 ? _mouseWheelIncrement : -_mouseWheelIncrement));
        }

        void txt_GotFocus(object sender, EventArgs e)
        {
            OnGotFocus(e);
        }

        void txt_LostFocus(object sender, EventArgs e)
        {
            // The value is committed before LostFocus is re-raised, so handlers of this control's
            // LostFocus see the committed value.
            Commit();
            OnLostFocus(e);
        }

        void txt_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }
        #endregion

        #region 重写
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutText();
        }

        // 输入框是否参与 Tab 切换跟随本控件的 TabStop
        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            // This keeps the inner box in or out of the tab order together with this control.
            txt.TabStop = TabStop;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Clicks only matter with the left button, on an editable box, and when a spin strip
            // is shown.
            if (e.Button != MouseButtons.Left || txt.ReadOnly || !(_showUpDown || _showDownButton)) return;
            // A click outside the strip moves focus into the text box.
            if (!ButtonRect.Contains(e.Location)) { txt.Focus(); return; }
            // 只显示向下按钮时整块为减；否则上半为加、下半为减
            bool up = _showUpDown && e.Y < Height / 2;
            ChangeValue(_value + (up ? _buttonIncrement : -_buttonIncrement));
            // UpDownClick fires after the value has changed. It fires even when clamping left the
            // value unchanged.
            if (UpDownClick != null) UpDownClick(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            // The background is either a vertical gradient from a lightened BaseColor down to
            // BaseColor, or plain BaseColor.
            if (_drawImage)
            {
                using (LinearGradientBrush b = new LinearGradientBrush(r, ControlPaint.Light(_baseColor), _baseColor, LinearGradientMode.Vertical))
                    g.FillRectangle(b, r);
            }
            else
            {
                using (SolidBrush b = new SolidBrush(_baseColor))
                    g.FillRectangle(b, r);
            }
            if (_showUpDown || _showDownButton)
            {
                Rectangle br = ButtonRect;
                using (SolidBrush b = new SolidBrush(ForeColor))
                {
                    int cx = br.Left + br.Width / 2;
                    if (_showUpDown)
                    {
                        // Two small triangles are drawn just above and below the strip's middle
                        // line, pointing up and down. They match the halves that OnMouseDown uses.
                        int h = br.Height / 2;
                        g.FillPolygon(b, new Point[] { new Point(cx - 3, h - 2), new Point(cx + 3, h - 2), new Point(cx, h - 5) });
                        g.FillPolygon(b, new Point[] { new Point(cx - 3, h + 2), new Point(cx + 3, h + 2), new Point(cx, h + 5) });
                    }
                    else
                    {
                        // In down-only mode a single downward triangle is centred in the strip.
                        int cy = br.Height / 2;
                        g.FillPolygon(b, new Point[] { new Point(cx - 3, cy - 1), new Point(cx + 3, cy - 1), new Point(cx, cy + 2) });
                    }
                }
            }
            if (_drawBorderImage)
            {
                // The border uses a darkened BaseColor, drawn one pixel inside the right and
                // bottom edges so it stays visible.
                using (Pen p = new Pen(ControlPaint.Dark(_baseColor)))
                    g.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
            }
        }
        #endregion
    }
}
