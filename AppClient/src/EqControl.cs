/*
 * Implements one equalizer band as a PictureBox holding a vertical track bar, three numeric text
 * boxes for gain, center frequency and Q, and a bypass toggle button. The single track bar edits
 * whichever parameter ValueType selects. Gain and Q map to ticks at value × 100, while frequency
 * maps to log10(Hz) × 100000, so the slider moves logarithmically in frequency. Edits from the
 * slider, the mouse wheel or a text box are written into the _gain, _fc and _q fields.
 * ValueChanged is raised only when the stored value really differs from the value before the edit.
 * MaxValue, MinValue and the step setters act only on the text box of the current ValueType, so
 * set ValueType first. OnResize and OnPaint scale sizes by Width relative to a 32-pixel reference
 * width.
 */
#region usings

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

#endregion



#region Namespaces

namespace AppClient
{
    #region 均衡器控件类



    /// <summary>
    /// 均衡器控件
    /// </summary>
    public class EqControl : PictureBox
    {
        /// <summary>
        /// Chooses which parameter the one track bar edits; every switch in this class branches on
        /// it, and ValueType rescales the bar when it changes.
        /// </summary>
        public enum ChangeType { Gain, Fc, Q };

        #region 定义属性



        /// <summary>
        /// 当前Fc 值
        /// </summary>
        private uint _fc = 22000;




        /// <summary>
        /// 当前Q 值
        /// </summary>
        private float _q = 0.27f;
        /// <summary>
        /// 当前Gain 值
        /// </summary>
        private float _gain = 0;
        /// <summary>
        /// Fc、Gain、Q的最大值
        /// </summary>
        private float _maxValue = 0;
        /// <summary>
        /// Fc、Gain、Q的最小值
        /// </summary>
        private float _minValue = -40;
        /// <summary>
        /// 是否旁通
        /// </summary>
        private byte _bypass = 0;
        /// <summary>
        /// 是否参数均衡模式
        /// </summary>
        private bool _peq = true;
        /// <summary>
        /// 是否获取焦点
        /// </summary>
        private bool _activity = false;
        /// <summary>
        /// 标示文本，比如band1、band2
        /// </summary>
        private string _indexText = "";
        /// <summary>
        /// 标示文本的字体
        /// </summary>
        private Font _textFont = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// 标示文本的字体是否由本控件创建
        /// </summary>
        private bool _ownsTextFont = true;
        /// <summary>
        /// 控件在父窗口中默认宽度
        /// </summary>
        private float X = 32f;
        /// <summary>
        /// 控件在父窗口中的默认高度
        /// </summary>
        private float Y = 163f;
        /// <summary>
        /// 控件在父窗口中默认轨道线条高
        /// </summary>
        private int theight = 3;
        /// <summary>
        /// 控件在父窗口中默认滑块的大小
        /// </summary>
        private System.Drawing.Size tsize = new System.Drawing.Size(24, 19);
        /// <summary>
        /// 控件在父窗口中默认文本的大小
        /// </summary>
        private float txt = 8.25f;


        #endregion

        #region 定义TrackBar的属性，使之与EQ 的属性同名



        /// <summary>
        /// 当控件中的TrackBar改变时：
        /// Gain，改变的是Gain值。
        /// Fc，改变的是Fc值。
        /// Q，改变的是Q值。
        /// 当然，随后控件ValueChanged事件会被触发。
        /// </summary>
        private ChangeType _valuetype = ChangeType.Gain;


        /// <summary>
        /// 鼠标滚动时的步进值
        /// </summary>
        private float _mouseWheelIncrement = 0.2f;
        /// <summary>
        /// 按键盘的左右键的步进值
        /// </summary>
        private float _leftRightKeyIncrement = 0.2f;
        /// <summary>
        /// 按键盘的上下键的步进值
        /// </summary>
        private float _upDownKeyIncrement = 0.1f;
        /// <summary>
        /// 滑块复位至默认值的值
        /// </summary>
        private float _defaultValue = 0;


        #endregion



        #region 构造



        /// <summary>
        /// 构造方法
        /// </summary>
        public EqControl()
        {
            // User painting with double buffering lets OnPaint draw the index text without
            // flicker; ResizeRedraw repaints it whenever the width-based scaling changes.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
              ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
              ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            // Must run before the subscriptions below, because it creates tBar, the text boxes and
            // btn_Bp; subscribing earlier would dereference null fields.
            InitializeComponent();
            UpdateStyles();
            tBar.Scroll += new EventHandler(tBar_Scroll);
            tBar.MouseUp += new System.Windows.Forms.MouseEventHandler(tBar_MouseUp);
            tBar.MouseMove += new System.Windows.Forms.MouseEventHandler(tBar_MouseMove);
            tBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(tBar_MouseWheel);
            btn_Bp.Click += new EventHandler(btn_Bypass_Click);
            // Typed edits in any text box flow back into the fields and the slider through these
            // three handlers.
            upText_Fc.ValueChanged += new EventHandler(upText_Fc_ValueChanged);
            upText_Gain.ValueChanged += new EventHandler(upText_Gain_ValueChanged);
            upText_Q.ValueChanged += new EventHandler(upText_Q_ValueChanged);
            // Focusing any of the three text boxes marks the whole band active.
            upText_Fc.GotFocus += new EventHandler(upText_GotFocus);
            upText_Gain.GotFocus += new EventHandler(upText_GotFocus);
            upText_Q.GotFocus += new EventHandler(upText_GotFocus);
            // Covers only the children that InitializeComponent has added, so a mouse press on any
            // of them activates the band; controls added later do not get this handler.
            foreach (Control c in Controls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);
            }
            // These decimal counts override the designer values (for example, Fc is set to 0
            // places here after 1 in InitializeComponent), and tBar_Scroll builds its rounding
            // format from Places. The units set to "dB" in the designer are cleared here.
            upText_Gain.Places = 1;
            upText_Gain.Unit = "";
            upText_Fc.Places = 0;
            upText_Fc.Unit = "";
            upText_Q.Places = 2;
            upText_Q.Unit = "";
            upText_Gain.ForeColor = Color.Silver;
            upText_Fc.ForeColor = Color.Silver;
            upText_Q.ForeColor = Color.Silver;
        }



        #endregion


        #region 对外开放属性



        /// <summary>
        /// Rescales the track bar to the chosen parameter. With the designer ranges, gain ±15
        /// becomes -1500..1500 and Q 0.3..50 becomes 30..5000. Fc 20..22000 becomes log10 values
        /// 1.30103..4.34242, which gives 130103..434242 ticks. Value is assigned after both bounds
        /// so it is placed against the new range.
        /// </summary>
        public ChangeType ValueType
        {
            get { return _valuetype; }
            set
            {
                _valuetype = value;
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        tBar.Maximum = Convert.ToInt32(upText_Gain.MaxValue * 100);
                        tBar.Minimum = Convert.ToInt32(upText_Gain.MinValue * 100);
                        tBar.Value = Convert.ToInt32(upText_Gain.Value * 100);
                        break;
                    case ChangeType.Fc:
                        // The log is rounded to five decimals by formatting and parsing before
                        // scaling, so ticks derive from a value rounded at 1e-5. Both ToString and
                        // float.Parse use the current culture, so the round trip stays consistent.
                        float f1 = float.Parse(Math.Log10(upText_Fc.MaxValue).ToString("0.00000"));
                        tBar.Maximum = Convert.ToInt32(f1 * 100000);
                        float f2 = float.Parse(Math.Log10(upText_Fc.MinValue).ToString("0.00000"));
                        tBar.Minimum = Convert.ToInt32(f2 * 100000);
                        float f3 = float.Parse(Math.Log10(upText_Fc.Value).ToString("0.00000"));
                        tBar.Value = Convert.ToInt32(f3 * 100000);
                        break;
                    case ChangeType.Q:
                        tBar.Maximum = Convert.ToInt32(upText_Q.MaxValue * 100);
                        tBar.Minimum = Convert.ToInt32(upText_Q.MinValue * 100);
                        tBar.Value = Convert.ToInt32(upText_Q.Value * 100);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Fc、Gain、Q的最大值
        /// </summary>
        [Category("附加属性")]
        [Description("最大值")]
        public float MaxValue
        {
            // Reads the bound from the text box of the active parameter, so the result follows
            // ValueType rather than the last value set.
            get
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        _maxValue = upText_Gain.MaxValue;
                        break;
                    case ChangeType.Fc:
                        _maxValue = upText_Fc.MaxValue;
                        break;
                    case ChangeType.Q:
                        _maxValue = upText_Q.MaxValue;
                        break;
                    default:
                        break;
                }


                return _maxValue;
            }
            set
            {
                _maxValue = value;
                // Uses the same mapping as ValueType: log10 × 100000 for Fc and × 100 otherwise.
                // For example, MaxValue 10000 in Fc mode gives a Maximum of 400000.
                tBar.Maximum = _valuetype == ChangeType.Fc
                    ? Convert.ToInt32(float.Parse(Math.Log10(_maxValue).ToString("0.00000")) * 100000)
                    : Convert.ToInt32(_maxValue * 100);
                // Clamps the stored value down to the new bound before pushing both to the text
                // box. For example, gain 12 with MaxValue 10 leaves _gain = 10 and tBar.Maximum =
                // 1000.
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        if (_gain > _maxValue)
                            _gain = _maxValue;
                        upText_Gain.MaxValue = _maxValue; upText_Gain.Value = _gain;
                        break;
                    case ChangeType.Fc:
                        if (_fc > _maxValue)
                            _fc = Convert.ToUInt32(_maxValue);
                        upText_Fc.MaxValue = _maxValue; upText_Fc.Value = _fc;
                        break;
                    case ChangeType.Q:
                        if (_q > _maxValue)
                            _q = _maxValue;
                        upText_Q.MaxValue = _maxValue; upText_Q.Value = _q;
                        break;
                    default:
                        break;

                }
            }
        }
        /// <summary>
        /// Fc、Gain、Q的最小值
        /// </summary>
        [Category("附加属性")]
        [Description("最小值")]
        public float MinValue
        {
            // Mirrors the MaxValue getter and reads from the active text box.
            get
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        _minValue = upText_Gain.MinValue;
                        break;
                    case ChangeType.Fc:
                        _minValue = upText_Fc.MinValue;
                        break;
                    case ChangeType.Q:
                        _minValue = upText_Q.MinValue;
                        break;
                    default:
                        break;
                }


                return _minValue;
            }
            set
            {

                _minValue = value;
                // Uses the same scaling as MaxValue. For example, Fc mode with MinValue 100 gives
                // log10 2 and a Minimum of 200000.
                tBar.Minimum = _valuetype == ChangeType.Fc
                    ? Convert.ToInt32(float.Parse(Math.Log10(_minValue).ToString("0.00000")) * 100000)
                    : Convert.ToInt32(_minValue * 100);
                // Raises the stored value up to the new bound. For example, an _fc of 50 becomes
                // 100 when MinValue is 100 in Fc mode.
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        if (_gain < _minValue)
                            _gain = _minValue;
                        upText_Gain.MinValue = _minValue; upText_Gain.Value = _gain;
                        break;
                    case ChangeType.Fc:
                        if (_fc < _minValue)
                            _fc = Convert.ToUInt32(_minValue);
                        upText_Fc.MinValue = _minValue; upText_Fc.Value = _fc;
                        break;
                    case ChangeType.Q:
                        if (_q < _minValue)
                            _q = _minValue;
                        upText_Q.MinValue = _minValue; upText_Q.Value = _q;
                        break;
                    default:
                        break;

                }
            }
        }
        /// <summary>
        /// Changes only the Q text box bound, whatever ValueType is; neither the track bar range
        /// nor _q is touched until ValueType is next set to Q.
        /// </summary>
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
        /// <summary>
        /// Same as MaxQ, for the lower Q bound; the track bar picks it up only when ValueType is
        /// next set to Q.
        /// </summary>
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
        /// <summary>
        /// 增益值
        /// </summary>
        [Category("附加属性")]
        [Description("增益")]
        public float Gain
        {
            get
            {
                return _gain;
            }
            // The field is written before the text box. So if the text box raises its ValueChanged
            // here, upText_Gain_ValueChanged finds no difference and does not raise this control's
            // ValueChanged. The slider moves only in gain mode, because otherwise its range
            // belongs to another parameter.
            set
            {
                _gain = value;
                upText_Gain.Value = _gain;
                if (_valuetype == ChangeType.Gain)
                {
                    tBar.Value = Convert.ToInt32(_gain * 100);
                }
            }
        }
        /// <summary>
        /// Fc值
        /// </summary>
        [Category("附加属性")]
        [Description("频率值")]
        public uint Fc
        {
            get
            {
                return _fc;
            }
            // The tick is derived from upText_Fc.Value rather than _fc, so it follows whatever
            // value the text box holds after the assignment. For example, 1000 Hz gives log10 3
            // and 300000 ticks.
            set
            {
                _fc = value;
                upText_Fc.Value = _fc;
                if (_valuetype == ChangeType.Fc)
                {
                    float f = float.Parse(Math.Log10(upText_Fc.Value).ToString("0.00000"));
                    tBar.Value = Convert.ToInt32(f * 100000);
                }
            }
        }
        /// <summary>
        /// Q值
        /// </summary>
        [Category("附加属性")]
        [Description("Q值")]
        public float Q
        {
            get
            {
                return _q;
            }
            // Same pattern as Gain: field first, then text box, and the slider only in Q mode, at
            // value × 100 (0.5 becomes 50).
            set
            {
                _q = value;
                upText_Q.Value = _q;
                if (_valuetype == ChangeType.Q)
                {
                    tBar.Value = Convert.ToInt32(_q * 100);
                }
            }
        }
        /// <summary>
        /// 是否Bypass模式
        /// </summary>
        [Category("附加属性")]
        [DefaultValue(typeof(bool))]
        [Description("指示当前是否联调模式")]
        public byte Bypass
        {
            get
            {
                return _bypass;
            }
            // Only 1 selects the button; any other byte leaves it unselected.
            set
            {
                _bypass = value;
                btn_Bp.Selected = _bypass == 1 ? true : false;
            }
        }


        /// <summary>
        /// 滚动鼠标时的步长值
        /// </summary>
        [Category("附加属性")]
        [Description("鼠标滚轮滚动时的步进值")]
        public float MouseWheelIncrement
        {
            get
            {
                return _mouseWheelIncrement;
            }
            // Zero or negative steps are ignored. The step goes only to the active text box, and
            // the getter returns this field rather than reading the text box back.
            set
            {
                if (value <= 0f)
                    return;
                _mouseWheelIncrement = value;
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        upText_Gain.MouseWheelIncrement = _mouseWheelIncrement;
                        break;
                    case ChangeType.Fc:
                        upText_Fc.MouseWheelIncrement = _mouseWheelIncrement;
                        break;
                    case ChangeType.Q:
                        upText_Q.MouseWheelIncrement = _mouseWheelIncrement;
                        break;
                    default:
                        break;

                }

            }
        }
        /// <summary>
        /// 键盘左右箭头的步长值
        /// </summary>
        [Category("附加属性")]
        [Description("键盘左右键的步进值")]
        public float LeftRightKeyIncrement
        {
            // Unlike MouseWheelIncrement, the getter reads back the active text box's step, so it
            // reflects that box even if another parameter's step was set earlier.
            get
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        _leftRightKeyIncrement = upText_Gain.LeftRightKeyIncrement;
                        break;
                    case ChangeType.Fc:
                        _leftRightKeyIncrement = upText_Fc.LeftRightKeyIncrement;
                        break;
                    case ChangeType.Q:
                        _leftRightKeyIncrement = upText_Q.LeftRightKeyIncrement;
                        break;
                    default:
                        break;
                }

                return _leftRightKeyIncrement;
            }
            // Rejects steps of zero or less and forwards the rest only to the text box of the
            // current ValueType.
            set
            {
                if (value <= 0f)
                    return;
                _leftRightKeyIncrement = value;
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        upText_Gain.LeftRightKeyIncrement = _leftRightKeyIncrement;
                        break;
                    case ChangeType.Fc:
                        upText_Fc.LeftRightKeyIncrement = _leftRightKeyIncrement;
                        break;
                    case ChangeType.Q:
                        upText_Q.LeftRightKeyIncrement = _leftRightKeyIncrement;
                        break;
                    default:
                        break;
                }

            }
        }
        /// <summary>
        /// 键盘上下箭头的步长值
        /// </summary>
        [Category("附加属性")]
        [Description("键盘上下键的步进值")]
        public float UpDownKeyIncrement
        {
            // Reads the step back from the active text box, the same way LeftRightKeyIncrement
            // does.
            get
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        _upDownKeyIncrement = upText_Gain.UpDownKeyIncrement;
                        break;
                    case ChangeType.Fc:
                        _upDownKeyIncrement = upText_Fc.UpDownKeyIncrement;
                        break;
                    case ChangeType.Q:
                        _upDownKeyIncrement = upText_Q.UpDownKeyIncrement;
                        break;
                    default:
                        break;
                }

                return _upDownKeyIncrement;
            }
            // Rejects steps of zero or less and forwards the rest only to the active text box.
            set
            {
                if (value <= 0f)
                    return;
                _upDownKeyIncrement = value;
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        upText_Gain.UpDownKeyIncrement = _upDownKeyIncrement;
                        break;
                    case ChangeType.Fc:
                        upText_Fc.UpDownKeyIncrement = _upDownKeyIncrement;
                        break;
                    case ChangeType.Q:
                        upText_Q.UpDownKeyIncrement = _upDownKeyIncrement;
                        break;
                    default:
                        break;

                }

            }
        }
        /// <summary>
        /// TrackBar复位的值
        /// </summary>
        [Category("附加属性")]
        [Description("双击鼠标时的复位值")]
        public float DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            // Stored at the ×100 tick scale; no log conversion is applied, so for Fc the tick
            // value does not correspond to a frequency in Hz.
            set
            {
                _defaultValue = value;
                tBar.DefaultValue = Convert.ToInt32(_defaultValue * 100);
            }
        }

        [Category("附加属性")]
        [Description("是否参量均衡模式")]
        public bool Peq
        {
            get
            {
                return _peq;
            }
            // Turning parametric mode off disables the Fc and Q boxes, removes them from tab order
            // and forces the slider back to gain, the only parameter left editable.
            set
            {
                _peq = value;
                upText_Fc.Enabled = _peq;
                upText_Q.Enabled = _peq;
                upText_Fc.TabStop = _peq;
                upText_Q.TabStop = _peq;
                if (!_peq)
                {
                    ValueType = ChangeType.Gain;
                }
            }
        }
        /// <summary>
        /// 控件的焦点
        /// </summary>
        [Category("附加属性")]
        [Description("指示控件是否获得焦点")]
        public bool Activity
        {
            get
            {
                return _activity;
            }
            // Forwarded to the track bar and followed by Invalidate so its active look is redrawn
            // at once; nothing in this class sets it back to false.
            set
            {
                _activity = value;
                tBar.Activity = _activity;
                tBar.Invalidate();
            }
        }
        /// <summary>
        /// 标示文本，比如band1、band2
        /// </summary>
        public string IndexText
        {
            get { return _indexText; }
            // Invalidate(false) repaints only this control and not its children, because the index
            // text is drawn in OnPaint.
            set
            {
                _indexText = value;
                Invalidate(false);
            }
        }
        /// <summary>
        /// 标示文本的字体
        /// </summary>
        public Font TextFont
        {
            get { return _textFont; }
            // Marks the font as not owned so it is not disposed here. OnPaint swaps in its own
            // scaled font on each paint, so a supplied font lasts only until the next repaint.
            set
            {
                _textFont = value;
                _ownsTextFont = false;
                Invalidate(false);
            }
        }



        #endregion

        #region 对外开放方法



        /// <summary>
        /// 设置Gain文本框焦点
        /// </summary>
        public void SetGainFouse()
        {
            // Passes the focus request straight to the gain text box.
            upText_Gain.SetFocus();
        }



        #endregion


        #region Bypass按钮事件接口



        /// <summary>
        /// Bypass按钮的事件
        /// </summary>
        [Category("附加属性")]
        [Description("Bypass按钮事件")]
        public event EventHandler BypassButtonClick;
        /// <summary>
        /// Raises this control's Click first, then toggles the state; 1 becomes 0 and any other
        /// value becomes 1. BypassButtonClick fires after Bypass and the button image already show
        /// the new state.
        /// </summary>
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
            Bypass = _bypass == 1 ? (byte)0 : (byte)1;
            if (BypassButtonClick != null)
            {
                BypassButtonClick(this, e);

            }
        }
        #endregion

        #region 内部控件的事件



        /// <summary>
        /// 更改Gain值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void upText_Gain_ValueChanged(object sender, EventArgs e)
        {
            // The old value is kept so ValueChanged fires only on a real change. The slider
            // position is gain × 100, so 3.5 dB gives 350, and it is applied only in gain mode.
            float tempgain = _gain;
            _gain = upText_Gain.Value;
            int index = Convert.ToInt32(_gain * 100);
            if (_valuetype == ChangeType.Gain)
            {
                tBar.Value = index;
            }
            if (tempgain != _gain)
            {
                if (ValueChanged != null)
                {

                    ValueChanged(this, e);
                }
            }
        }
        /// <summary>
        /// 更改Fc值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void upText_Fc_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToUInt32 rounds the text box's float to the nearest integer (1234.6 becomes
            // 1235), and a negative value throws OverflowException. The comparison uses the
            // rounded value.
            float tempfc = _fc;
            _fc = Convert.ToUInt32(upText_Fc.Value);
            if (_valuetype == ChangeType.Fc)
            {
                float f1 = float.Parse(Math.Log10(_fc).ToString("0.00000"));
                tBar.Value = Convert.ToInt32(f1 * 100000);
            }
            if (tempfc != _fc)
            {
                if (ValueChanged != null)
                {

                    ValueChanged(this, e);

                }
            }
        }
        /// <summary>
        /// 更改Q值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void upText_Q_ValueChanged(object sender, EventArgs e)
        {
            // Same flow as gain: Q × 100 gives the tick (0.75 becomes 75), and the event fires
            // only when the stored Q changes.
            float tempq = _q;
            _q = upText_Q.Value;
            int index = Convert.ToInt32(_q * 100);
            if (_valuetype == ChangeType.Q)
            {
                tBar.Value = index;
            }
            if (tempq != _q)
            {
                if (ValueChanged != null)
                {

                    ValueChanged(this, e);

                }
            }
        }
        #endregion

        #region TrackBar事件接口



        /// <summary>
        /// 当TrackBar的Value值有改变时（或者在控件的TextBox中输入参数回车导致的TrackBar的Value值改变时）发生。
        /// </summary>
        [Category("附加属性")]
        [Description("控件的Value值改变时触发")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// 点击TrackBar上的画片松开鼠标时触发
        /// </summary>
        [Category("附加属性")]
        [Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;
        /// <summary>
        /// 在TrackBar的滑片上滑动鼠标时触发
        /// </summary>
        [Category("附加属性")]
        [Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove;


        /// <summary>
        /// 这个方法是为了在拖动滑块时让左侧的文本框值同步变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_Scroll(object sender, EventArgs e)
        {
            // Turns the slider position back into a parameter value rounded to the text box's
            // decimal places. "0.".PadRight(Places + 2, '0') yields "0.0" for 1 place and "0.00"
            // for 2. So a gain tick of 1234 gives 12.34, which becomes 12.3. The event fires only
            // when the new value differs from what the text box held before.
            string d = "0.0";
            float temp = 0;
            switch (_valuetype)
            {
                case ChangeType.Gain:
                    d = "0.".PadRight(upText_Gain.Places + 2, '0');
                    _gain = float.Parse((tBar.Value / 100f).ToString(d));
                    temp = upText_Gain.Value;
                    upText_Gain.Value = _gain;
                    if (temp != _gain
                        && ValueChanged != null)
                    {
                        ValueChanged(this, e);
                    }
                    break;
                case ChangeType.Fc:
                    temp = upText_Fc.Value;
                    // Inverts the log mapping: a tick of 300000 gives 10^3 = 1000.0, which is then
                    // rounded to a whole number of Hz.
                    float f1 = float.Parse(Math.Pow(10, tBar.Value / 100000f).ToString("0.0"));
                    _fc = Convert.ToUInt32(f1);
                    upText_Fc.Value = _fc;
                    if (temp != _fc
                        && ValueChanged != null)
                    {
                        ValueChanged(this, e);
                    }
                    break;
                case ChangeType.Q:
                    d = "0.".PadRight(upText_Q.Places + 2, '0');
                    _q = float.Parse((tBar.Value / 100f).ToString(d));
                    temp = upText_Q.Value;
                    upText_Q.Value = _q;
                    if (temp != _q
                        && ValueChanged != null)
                    {
                        ValueChanged(this, e);
                    }
                    break;
                default:
                    break;

            }
        }
        /// <summary>
        /// 这个方法是为了在点击TrackBar上的画片松开鼠标时触发BarMouseUp事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Re-raises the track bar's mouse-up with this control as sender; the coordinates are
            // still relative to the track bar.
            if (BarMouseUp != null) BarMouseUp(this, e);
        }
        /// <summary>
        /// 这个方法是为了在TrackBar的滑片上滑动鼠标时触发BarMouseMove事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            // Re-raises the track bar's mouse move with this control as sender.
            if (BarMouseMove != null) BarMouseMove(this, e);
        }
        /// <summary>
        /// EqControl的TrackBar的滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Gain and Q step in ticks, for example a 0.2 dB step adds 20 ticks. Fc steps in Hz
            // from the text box value and then converts to a log tick. A delta of zero takes the
            // downward branch.
            int temp = tBar.Value;
            float tempfc = upText_Fc.Value;
            if (e.Delta > 0)
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        temp = temp + Convert.ToInt32(upText_Gain.MouseWheelIncrement * 100);
                        if (temp > tBar.Maximum)
                            temp = tBar.Maximum;
                        break;
                    case ChangeType.Fc:
                        // A step of 2 Hz from 1000 gives 1002, log10 3.00087 and 300087 ticks, so
                        // the frequency step stays constant in Hz while its slider distance
                        // shrinks at higher frequencies.
                        tempfc = tempfc + upText_Fc.MouseWheelIncrement;
                        float f1 = float.Parse(Math.Log10(tempfc).ToString("0.00000"));
                        temp = Convert.ToInt32(f1 * 100000);
                        if (temp > tBar.Maximum)
                            temp = tBar.Maximum;
                        break;
                    case ChangeType.Q:
                        temp = temp + Convert.ToInt32(upText_Q.MouseWheelIncrement * 100);
                        if (temp > tBar.Maximum)
                            temp = tBar.Maximum;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (_valuetype)
                {
                    case ChangeType.Gain:
                        temp = temp - Convert.ToInt32(upText_Gain.MouseWheelIncrement * 100);
                        if (temp < tBar.Minimum)
                            temp = tBar.Minimum;
                        break;
                    case ChangeType.Fc:
                        tempfc = tempfc - upText_Fc.MouseWheelIncrement;
                        float f1 = float.Parse(Math.Log10(tempfc).ToString("0.00000"));
                        temp = Convert.ToInt32(f1 * 100000);
                        if (temp < tBar.Minimum)
                            temp = tBar.Minimum;
                        break;
                    case ChangeType.Q:
                        temp = temp - Convert.ToInt32(upText_Q.MouseWheelIncrement * 100);
                        if (temp < tBar.Minimum)
                            temp = tBar.Minimum;
                        break;
                    default:
                        break;
                }

            }
            // After the slider moves, the value is re-derived from the clamped tick exactly as in
            // tBar_Scroll, so the fields and text box show the slider's quantized value rather
            // than the raw step result.
            tBar.Value = temp;
            float countTemp = 0;
            string d = "0.0";
            switch (_valuetype)
            {
                case ChangeType.Gain:
                    d = "0.".PadRight(upText_Gain.Places + 2, '0');
                    _gain = float.Parse((tBar.Value / 100f).ToString(d));
                    countTemp = upText_Gain.Value;
                    upText_Gain.Value = _gain;
                    if (countTemp != _gain && ValueChanged != null)
                    {
                        ValueChanged(this, e);
                    }
                    break;
                case ChangeType.Fc:

                    float f2 = float.Parse(Math.Pow(10, tBar.Value / 100000f).ToString("0.0"));
                    _fc = Convert.ToUInt32(f2);
                    countTemp = upText_Fc.Value;
                    upText_Fc.Value = _fc;
                    if (countTemp != _fc && ValueChanged != null)
                    {
                        ValueChanged(this, e);
                    }
                    break;
                case ChangeType.Q:
                    d = "0.".PadRight(upText_Q.Places + 2, '0');
                    _q = float.Parse((tBar.Value / 100f).ToString(d));
                    countTemp = upText_Q.Value;
                    upText_Q.Value = _q;
                    if (countTemp != _q && ValueChanged != null)
                    {
                        ValueChanged(this, e);
                    }

                    break;
                default:
                    break;

            }

        }


        #endregion

        #region 内部绘制Bypass按钮和标示文本等



        /// <summary>
        /// Rebuilds the index-text font at each paint from the current width. At the designer width
        /// of 31 the factor is 31/32, which gives about 8.0 pt. The previous font is disposed only
        /// when this class created it. The text is centered horizontally and drawn 2 pixels above
        /// the top edge.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            float wx = this.Width / X;

            ReplaceTextFont(new Font("Verdana", 8.25f * wx, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
            SizeF tf = g.MeasureString(_indexText, _textFont);
            RectangleF indextextRectangle = new RectangleF((this.Width - tf.Width) / 2, -2f, tf.Width, tf.Height);
            using (SolidBrush brush = new SolidBrush(Color.Silver))
            {
                g.DrawString(_indexText, _textFont, brush, indextextRectangle);
            }
        }
        /// <summary>
        /// A press on any child marks the band active and raises this control's MouseDown; the
        /// coordinates in e stay relative to the child that was clicked.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            Activity = true;
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Raises this control's GotFocus when any text box gains focus, so listeners on the band
        /// see the focus change.
        /// </summary>
        void upText_GotFocus(object sender, EventArgs e)
        {
            Activity = true;
            this.OnGotFocus(e);
        }
        /// <summary>
        /// Scales the index font, track line height and thumb size by Width / 32. It then centers
        /// the track bar and a square bypass button horizontally. The button's width is set to its
        /// height before centering.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            float w = this.Width / X;

            ReplaceTextFont(new Font("Verdana", txt * w, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
            tBar.TrackLineHeight = Convert.ToInt32(theight * w);
            tBar.TrackerSize = new System.Drawing.Size(Convert.ToInt32(tsize.Width * w), Convert.ToInt32(w * tsize.Height));

            tBar.Left = (this.Width - tBar.Width) / 2;
            btn_Bp.Width = btn_Bp.Height;
            btn_Bp.Left = (this.Width - btn_Bp.Width) / 2;
        }

        /// <summary>
        /// Disposes the current font only when this class created it, then takes ownership of the
        /// new one, so repeated paints and resizes do not leak the fonts they create.
        /// </summary>
        private void ReplaceTextFont(Font font)
        {
            if (_ownsTextFont && _textFont != null)
                _textFont.Dispose();
            _textFont = font;
            _ownsTextFont = true;
        }




        #endregion


        #region 控件初始化和释放


        /// <summary>
        /// Child controls created and laid out in InitializeComponent and wired to handlers in the
        /// constructor.
        /// </summary>
        private SelectButton btn_Bp;
        private UpDownText upText_Fc;
        private UpDownText upText_Q;
        private UpDownText upText_Gain;
        private WinCtls.MyNewTrackBar tBar;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 对象销毁
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; child controls in Controls are
            // disposed by the base Control.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
         
        }

        /// <summary>
        /// Designer-style layout with images loaded from the class's resources. The track bar
        /// starts at a fixed -4000..1500 range until ValueType, MinValue or MaxValue recomputes it.
        /// Text box ranges are Fc 20–22000, gain ±15 and Q 0.3–50.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqControl));
            this.tBar = new WinCtls.MyNewTrackBar();
            this.upText_Q = new AppClient.UpDownText();
            this.upText_Gain = new AppClient.UpDownText();
            this.upText_Fc = new AppClient.UpDownText();
            this.btn_Bp = new AppClient.SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Gain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Fc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bp)).BeginInit();
            this.SuspendLayout();

            // tBar
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.Color.Black;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = false;
            this.tBar.EnableImage = ((System.Drawing.Image)(resources.GetObject("tBar.EnableImage")));
            this.tBar.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tBar.ForeColor = System.Drawing.Color.White;
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(7, 70);
            this.tBar.Maximum = 1500;
            this.tBar.Minimum = -4000;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(19, 78);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 5;
            this.tBar.TabIndex = 19;
            this.tBar.TabStop = false;
            this.tBar.TickColor = System.Drawing.Color.White;
            this.tBar.TickFrequency = 600;
            this.tBar.TickMultiple = 100;
            this.tBar.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tBar.TrackBorder = System.Drawing.Color.Black;
            this.tBar.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(24, 19);
            this.tBar.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tBar.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(93)))), ((int)(((byte)(90)))));
            this.tBar.TrackLineHeight = 3;
            this.tBar.Value = 0;

            // upText_Q
            this.upText_Q.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.upText_Q.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.upText_Q.ButtonIncrement = 0.02F;
            this.upText_Q.DrawImage = false;
            this.upText_Q.Font = new System.Drawing.Font("Calibri", 7F);
            this.upText_Q.ForeColor = System.Drawing.Color.DimGray;
            this.upText_Q.LeftRightKeyIncrement = 0.02F;
            this.upText_Q.Lines = new string[] {
        "0.27dB"};
            this.upText_Q.Location = new System.Drawing.Point(1, 32);
            this.upText_Q.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_Q.MaxValue = 50F;
            this.upText_Q.MinValue = 0.3F;
            this.upText_Q.MouseWheelIncrement = 0.02F;
            this.upText_Q.Name = "upText_Q";
            this.upText_Q.Places = 2;
            this.upText_Q.ReadOnly = false;
            this.upText_Q.ShowDownButton = false;
            this.upText_Q.ShowUpDown = false;
            this.upText_Q.Size = new System.Drawing.Size(29, 17);
            this.upText_Q.TabIndex = 21;
            this.upText_Q.TabStop = false;
            this.upText_Q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_Q.Unit = "dB";
            this.upText_Q.UpDownKeyIncrement = 0.01F;
            this.upText_Q.Value = 0.27F;

            // upText_Gain
            this.upText_Gain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.upText_Gain.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.upText_Gain.ButtonIncrement = 0.2F;
            this.upText_Gain.DrawImage = false;
            this.upText_Gain.Font = new System.Drawing.Font("Calibri", 7F);
            this.upText_Gain.ForeColor = System.Drawing.Color.DimGray;
            this.upText_Gain.LeftRightKeyIncrement = 0.02F;
            this.upText_Gain.Lines = new string[] {
        "0.0dB"};
            this.upText_Gain.Location = new System.Drawing.Point(1, 50);
            this.upText_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_Gain.MaxValue = 15F;
            this.upText_Gain.MinValue = -15F;
            this.upText_Gain.MouseWheelIncrement = 0.2F;
            this.upText_Gain.Name = "upText_Gain";
            this.upText_Gain.Places = 1;
            this.upText_Gain.ReadOnly = false;
            this.upText_Gain.ShowDownButton = false;
            this.upText_Gain.ShowUpDown = false;
            this.upText_Gain.Size = new System.Drawing.Size(29, 17);
            this.upText_Gain.TabIndex = 22;
            this.upText_Gain.TabStop = false;
            this.upText_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_Gain.Unit = "dB";
            this.upText_Gain.UpDownKeyIncrement = 0.1F;
            this.upText_Gain.Value = 0F;

            // upText_Fc
            this.upText_Fc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.upText_Fc.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.upText_Fc.ButtonIncrement = 2F;
            this.upText_Fc.DrawImage = false;
            this.upText_Fc.Font = new System.Drawing.Font("Calibri", 7F);
            this.upText_Fc.ForeColor = System.Drawing.Color.DimGray;
            this.upText_Fc.LeftRightKeyIncrement = 2F;
            this.upText_Fc.Lines = new string[] {
        "22000.0dB"};
            this.upText_Fc.Location = new System.Drawing.Point(1, 14);
            this.upText_Fc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upText_Fc.MaxValue = 22000F;
            this.upText_Fc.MinValue = 20F;
            this.upText_Fc.MouseWheelIncrement = 2F;
            this.upText_Fc.Name = "upText_Fc";
            this.upText_Fc.Places = 1;
            this.upText_Fc.ReadOnly = false;
            this.upText_Fc.ShowDownButton = false;
            this.upText_Fc.ShowUpDown = false;
            this.upText_Fc.Size = new System.Drawing.Size(29, 17);
            this.upText_Fc.TabIndex = 20;
            this.upText_Fc.TabStop = false;
            this.upText_Fc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upText_Fc.Unit = "dB";
            this.upText_Fc.UpDownKeyIncrement = 1F;
            this.upText_Fc.Value = 22000F;

            // btn_Bp
            this.btn_Bp.BackColor = System.Drawing.Color.Transparent;
            this.btn_Bp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Bp.DisEnableImage = null;
            this.btn_Bp.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Bp.IsEnabled = true;
            this.btn_Bp.Location = new System.Drawing.Point(9, 148);
            this.btn_Bp.Name = "btn_Bp";
            this.btn_Bp.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.NormalHoverImage")));
            this.btn_Bp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.NormalImage")));
            this.btn_Bp.Selected = false;
            this.btn_Bp.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.SelectedImage")));
            this.btn_Bp.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.SelectHoverImage")));
            this.btn_Bp.Size = new System.Drawing.Size(14, 14);
            this.btn_Bp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Bp.TabIndex = 18;
            this.btn_Bp.TabStop = false;
            this.btn_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Bp.ToolTipText = null;

            // EqControl
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.upText_Gain);
            this.Controls.Add(this.upText_Q);
            this.Controls.Add(this.upText_Fc);
            this.Controls.Add(this.btn_Bp);
            this.Name = "EqControl";
            this.Size = new System.Drawing.Size(31, 163);
            ((System.ComponentModel.ISupportInitialize)(this.upText_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Gain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upText_Fc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        #endregion

    }

    #endregion
}

#endregion
