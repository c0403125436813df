using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using WinCtls;

namespace AppClient
{
    public partial class EqControl : PictureBox
    {
        uint _fc = 22000;
        float _q = 0.27f;
        float _gain = 0.0f;
        float _maxValue = 0.0f;
        float _minValue = -40.0f;
        byte _bypass = 0;
        bool _peq = true;
        bool _activity = false;
        string _indexText = "";
        Font _textFont = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
        bool _ownsTextFont = true;
        float X = 32;
        float Y = 162;
        int theight = 5;
        Size tsize = new Size(14, 19);
        float txt = 8.25f;
        ValueType _valuetype = ValueType.Gain;
        float _mouseWheelIncrement = 0.2f; //滚动鼠标时的步进
        float _leftRightKeyIncrement = 0.2f; //按键盘left或者right时的步进
        float _upDownKeyIncrement = 0.1f;//按键盘上下键的步进
        float _defaultValue = 0;

        [Description("Bypass按钮事件"), Category("附加属性")]
        public event EventHandler BypassButtonClick = null;//bypass按钮事件

        public EqControl()
        {
            SetStyle(ControlStyles.UserPaint |
              ControlStyles.ResizeRedraw |
              ControlStyles.SupportsTransparentBackColor |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.DoubleBuffer |   //双缓冲
              ControlStyles.OptimizedDoubleBuffer,
              true);
            InitializeComponent();//初始化控件成UI界面所描述的样式
            UpdateStyles();//强制负责重绘控件的shi section调用执行
            // Handlers are attached after InitializeComponent, so the designer's starting values
            // raise no ValueChanged.
            tBar.Scroll += new EventHandler(tBar_Scroll);
            tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            btn_Bp.Click += new EventHandler(btn_Bypass_Click);
            upText_Fc.ValueChanged += new EventHandler(upText_Fc_ValueChanged);
            upText_Gain.ValueChanged += new EventHandler(upText_Gain_ValueChanged);
            upText_Q.ValueChanged += new EventHandler(upText_Q_ValueChanged);
            upText_Fc.GotFocus += new EventHandler(upText_GotFocus);
            upText_Gain.GotFocus += new EventHandler(upText_GotFocus);
            upText_Q.GotFocus += new EventHandler(upText_GotFocus);
            // Only the children created by InitializeComponent get this handler, so a control
            // added later will not set the active value type.
            foreach (Control c in this.Controls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);
            }
            //以下几个为显示属性
            upText_Gain.Places = 1; //小数点
            upText_Gain.Unit = "";
            upText_Fc.Places = 0; //小数点
            upText_Fc.Unit = "";
            upText_Q.Places = 2; //小数点
            upText_Q.Unit = "";
            upText_Gain.ForeColor = Color.DarkGray;
            upText_Fc.ForeColor = Color.DarkGray;
            upText_Q.ForeColor = Color.DarkGray;
        }
        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged = null;
        [Description("点击TrackBar上的画片松开鼠标时触发"), Category("附加属性")]
        public event MouseEventHandler BarMouseUp = null;
        [Description("在TrackBar的滑片上滑动鼠标时触发"), Category("附加属性")]
        public event MouseEventHandler BarMouseMove = null;
        public ValueType ValType
        {
            get { return _valuetype; }
            set { _valuetype = value; }
        }
        [Description("最大值"), Category("附加属性")]
        public float MaxValue
        {
            get
            {
                // Read back from the gain field, which holds the limit actually in force.
                _maxValue = upText_Gain.MaxValue;
                return _maxValue;
            }
            set
            {
                _maxValue = value;
                // The slider works in hundredths of a dB, so -40 maps to -4000 and 15 maps to
                // 1500.
                tBar.Maximum = System.Convert.ToInt32(_maxValue * 100);
                // The gain is clamped to the new limit before it is pushed into the field, so the
                // field never receives a value outside its range.
                if (_gain > _maxValue) _gain = _maxValue;
                upText_Gain.MaxValue = _maxValue;
                upText_Gain.Value = _gain;
            }
        }
        [Description("最小值"), Category("附加属性")]
        public float MinValue
        {
            get
            {
                _minValue = upText_Gain.MinValue;
                return _minValue;
            }
            set
            {
                _minValue = value;
                tBar.Minimum = System.Convert.ToInt32(_minValue * 100);
                if (_gain < _minValue) _gain = _minValue;
                upText_Gain.MinValue = _minValue;
                upText_Gain.Value = _gain;
            }
        }
        public float MaxQ
        {
            get
            {
                return upText_Q.MaxValue;
            }
            set
            {
                upText_Q.MaxValue = value;
            }
        }
        public float MinQ
        {
            get
            {
                return upText_Q.MinValue;
            }
            set
            {
                upText_Q.MinValue = value;
            }
        }

        [Description("增益"), Category("附加属性")]
        public float Gain
        {
            get
            {
                return _gain;
            }
            set//增益的值
            {
                _gain = value;
                string fmt = "0.".PadRight(upText_Gain.Places + 2, '0');
                upText_Gain.Value = _gain;
                tBar.Value = System.Convert.ToInt32(_gain * 100);
            }
        }
        public short DevGain
        {
            get
            {
                // Device gain is in hundredths of a dB, so -12.5 dB becomes -1250. Convert.ToInt16
                // rounds to the nearest integer.
                return System.Convert.ToInt16(_gain * 100.0f);
            }
            set
            {
                Gain = value / 100.0f;//设备里面用short表示 转换成float值;
            }
        }

        [Description("频率值"), Category("附加属性")]
        public uint Fc
        {
            get
            {
                return _fc;
            }
            set
            {
                _fc = value;
                upText_Fc.Value = _fc;
            }
        }
        public ushort DevFc
        {
            get
            {
                // Convert.ToUInt16 throws OverflowException for frequencies above 65535.
                return System.Convert.ToUInt16(_fc);
            }
            set
            {
                Fc = System.Convert.ToUInt32(value);
            }
        }
        [Description("Q值"), Category("附加属性")]
        public float Q
        {
            get
            {
                return _q;
            }
            set
            {
                _q = value;//Q值
                string fmt = "0.".PadRight(upText_Q.Places + 2, '0');
                upText_Q.Value = _q;//文本
            }
        }
        public short DevQ
        {
            get
            {
                // Q in hundredths, so 0.27 becomes 27.
                return System.Convert.ToInt16(_q * 100.0f);
            }
            set
            {
                Q = value / 100.0f;//设备里面用short表示 转换成float值;
            }
        }
        [Description("指示当前是否联调模式")]
        [Category("附加属性")]
        [DefaultValue(typeof(bool))]
        public byte Bypass
        {
            get
            {
                return _bypass;
            }
            set
            {
                _bypass = value;
                // Only 1 counts as bypassed. The toggle in btn_Bypass_Click turns any other value
                // into 1.
                btn_Bp.Selected = (_bypass == 1) ? true : false;
            }
        }

        [Description("鼠标滚轮滚动时的步进值"), Category("附加属性")]
        public float MouseWheelIncrement
        {
            get
            {
                return _mouseWheelIncrement;
            }
            set
            {
                // Zero or negative steps are ignored and the old step is kept.
                if (value <= 0) return;
                _mouseWheelIncrement = value;
                // The wheel handler reads the step from the gain field, so the two are kept the
                // same here.
                upText_Gain.MouseWheelIncrement = _mouseWheelIncrement;
            }
        }

        [Description("键盘左右键的步进值"), Category("附加属性")]
        public float LeftRightKeyIncrement
        {
            get
            {
                _leftRightKeyIncrement = upText_Gain.LeftRightKeyIncrement;
                return _leftRightKeyIncrement;
            }
            set
            {
                if (value <= 0) return;
                _leftRightKeyIncrement = value;
                upText_Gain.LeftRightKeyIncrement = _leftRightKeyIncrement;
            }
        }
        [Description("键盘上下键的步进值"), Category("附加属性")]
        public float UpDownKeyIncrement
        {
            get
            {
                _upDownKeyIncrement = upText_Gain.UpDownKeyIncrement;
                return _upDownKeyIncrement;
            }
            set
            {
                if (value <= 0) return;
                _upDownKeyIncrement = value;
                upText_Gain.UpDownKeyIncrement = _upDownKeyIncrement;
            }
        }
        [Description("双击鼠标时的复位值"), Category("附加属性")]
        public float DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
                // In slider units, so a reset value of -3 dB is stored as -300.
                tBar.DefaultValue = System.Convert.ToInt32(_defaultValue * 100);
            }
        }


        [Description("是否参量均衡模式")]
        [Category("附加属性")]
        public bool Peq
        {
            get
            {
                return _peq;
            }
            set
            {
                _peq = value;
                upText_Fc.Enabled = _peq;
                upText_Q.Enabled = _peq;
                upText_Fc.TabStop = _peq;
                upText_Q.TabStop = _peq;
                // With Fc and Q disabled, only gain can be active, so key events report Gain.
                if (!_peq)
                {
                    ValType = ValueType.Gain;//非PEQ模式
                }
            }
        }
        [Description("指示控件是否获得焦点")]
        [Category("附加属性")]
        public bool Activity
        {
            get
            {
                return _activity;
            }
            set
            {
                _activity = value;
                tBar.Activity = _activity;
                // Redraws the slider so it shows the active state at once.
                this.tBar.Invalidate();
            }
        }
        ///标记的索引字符
        public string IndexText
        {
            get
            {
                return _indexText;
            }
            set
            {
                _indexText = value;
                this.Invalidate(false);
            }
        }
        public Font TextFont
        {
            get
            {
                return _textFont;
            }
            set
            {
                _textFont = value;
                _ownsTextFont = false;
                this.Invalidate(false);
            }
        }
        public void SetGainFouse()
        {
            upText_Gain.SetFocus();
        }
        void btn_Bypass_Click(object sender, EventArgs e)
        {
            // Raises this control's own Click before the bypass state flips.
            base.OnClick(e);
            this.Bypass = (_bypass == 1) ? (byte)0 : (byte)1;
            if (BypassButtonClick != null)
            {
                BypassButtonClick(this, e);
            }
        }
        void upText_Gain_ValueChanged(object sender, EventArgs e)
        {
            float oldvalue = _gain;
            _gain = (float)upText_Gain.Value;
            int newvalue = Convert.ToInt32(this._gain * 100);
            tBar.Value = newvalue;
            if (oldvalue != _gain)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }
        void upText_Fc_ValueChanged(object sender, EventArgs e)
        {
            float oldvalue = _fc;
            // Convert.ToUInt32 rounds the field value and throws OverflowException for a negative
            // one.
            _fc = Convert.ToUInt32(upText_Fc.Value);
            int newvalue = Convert.ToInt32(this._fc * 100u);
            if (oldvalue != _fc)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }
        void upText_Q_ValueChanged(object sender, EventArgs e)
        {
            float oldvalue = _q;
            _q = (float)upText_Q.Value;
            if (oldvalue != _q)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        void tBar_Scroll(object sender, EventArgs e)
        {
            string s = "0.0";
            float oldvalue = 0;
            s = "0.".PadRight(upText_Gain.Places + 2, '0');

            // Rounds the slider position to the places the gain field shows. With Places = 1 the
            // format is "0.0", so a slider value of 1234 gives 12.34, formatted "12.3", giving a
            // gain of 12.3.
            _gain = float.Parse((tBar.Value / 100.0f).ToString(s));
            // Read before the field is updated, so ValueChanged fires only when the shown gain
            // really changes.
            oldvalue = upText_Gain.Value;
            // _gain is already updated, so if the field raises its own ValueChanged here,
            // upText_Gain_ValueChanged sees no difference and does not fire a second event.
            upText_Gain.Value = _gain;

            if ((oldvalue != _gain) && (ValueChanged != null))
            {
                ValueChanged(this, e);
            }
        }
        void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null)
                BarMouseUp(this, e);
        }
        void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null)
                BarMouseMove(this, e);
        }

        void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            int iMouseTrackValue = tBar.Value;
            float oldFcValue = upText_Fc.Value;
            if (e.Delta > 0)//e>0 鼠标往前滚 e<0往后滚
            {
                // The wheel step is scaled to slider units, so 0.2 dB is 20, and the result is
                // clamped to the slider range.
                iMouseTrackValue += Convert.ToInt32(upText_Gain.MouseWheelIncrement * 100);
                if (iMouseTrackValue > tBar.Maximum)//大于最大值按最大值来
                    iMouseTrackValue = tBar.Maximum;

            }
            else
            {
                iMouseTrackValue -= Convert.ToInt32(upText_Gain.MouseWheelIncrement * 100);
                if (iMouseTrackValue < tBar.Minimum)
                    iMouseTrackValue = tBar.Minimum;
            }
            tBar.Value = iMouseTrackValue;//trackbar的值改变

            float oldvalue = 0;
            string s = "0.0";
            s = "0.".PadRight(upText_Gain.Places + 2, '0');
            // The same rounding as in tBar_Scroll, so the wheel and dragging give identical gains.
            _gain = float.Parse((tBar.Value / 100.0f).ToString(s));
            oldvalue = upText_Gain.Value;
            upText_Gain.Value = _gain;
            if ((oldvalue != _gain) && (ValueChanged != null))
            {
                ValueChanged(this, e);
            }
        }

        public void SetActivited(ValueType vt)
        {
            // Marked active first, then the chosen field is focused with its text selected for
            // typing.
            Activity = true;
            switch (vt)
            {
                case ValueType.Gain:
                    upText_Gain.Focus();
                    upText_Gain.SelectAll();
                    break;
                case ValueType.Fc:
                    upText_Fc.Focus();
                    upText_Fc.SelectAll();
                    break;
                case ValueType.Q:
                    upText_Q.Focus();
                    upText_Q.SelectAll();
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            SizeF s = g.MeasureString(_indexText, _textFont);
            // The index text is centred horizontally at the top edge.
            RectangleF r = new RectangleF((this.Width - s.Width) / 2, -1, s.Width, s.Height);
            g.DrawString(_indexText, _textFont, Brushes.DarkGray, r);

        }

        [Category("附加属性"), Description("按键盘的左右键时触发")]
        public event EventHandler<PKeyEventArgs> PredLrKeyed = null;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool res = true;
            float tmpValue = 0;

            // 256 and 260 are WM_KEYDOWN and WM_SYSKEYDOWN. Left and Right are swallowed so they
            // never reach the fields, and they are reported as a -1 or +1 step for the active
            // value type.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                switch (keyData)
                {
                    case Keys.Right:
                        if (PredLrKeyed != null) PredLrKeyed(this, new PKeyEventArgs(this._valuetype, 1));
                        break;
                    case Keys.Left:
                        if (PredLrKeyed != null) PredLrKeyed(this, new PKeyEventArgs(this._valuetype, -1));
                        break;
                    default:
                        res = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return res;
        }
        void c_MouseDown(object sender, MouseEventArgs e)
        {
            Activity = true;
            Control t = sender as Control;
            // Matches the designer names, so renaming a field silently stops it from selecting its
            // value type.
            switch (t.Name)
            {
                case "upText_Fc":
                    _valuetype = ValueType.Fc;
                    break;
                case "upText_Gain":
                    _valuetype = ValueType.Gain;
                    break;
                case "upText_Q":
                    _valuetype = ValueType.Q;
                    break;
            }
        }
        void upText_GotFocus(object sender, EventArgs e)
        {
            Activity = true;
            // Passes the field's focus on so this control's GotFocus also fires.
            this.OnGotFocus(e);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Scale factor against a 32-pixel design width, so a 64-pixel-wide control has a
            // factor of 2.
            float x1 = this.Width / X;
            float y1 = this.Height / Y;
            // This replaces any font set through TextFont. 8.25 pt times the factor gives 16.5 pt
            // at 64 pixels wide.
            if (_ownsTextFont && _textFont != null) _textFont.Dispose();
            _textFont = new System.Drawing.Font("Verdana", txt * x1, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _ownsTextFont = true;
            this.tBar.TrackLineHeight = Convert.ToInt32(theight * x1);
            // Keeps the 14:19 thumb aspect, so the height is 19 times the factor.
            this.tBar.TrackerSize = new System.Drawing.Size(Convert.ToInt32(tsize.Width * x1), Convert.ToInt32(tsize.Width * x1 * tsize.Height / tsize.Width));
            this.tBar.Left = (this.Width - this.tBar.Width) / 2;
            // The bypass button is kept square and centred.
            this.btn_Bp.Width = this.btn_Bp.Height;
            this.btn_Bp.Left = (this.Width - this.btn_Bp.Width) / 2;
        }
    }
}
