/*
 * A horizontal channel strip keeps one float level in sync across a slider, a numeric text box and
 * an ON/OFF button. The slider works in hundredths of the level, so every path between the slider
 * and the level scales by 100. Slider scrolling, the mouse wheel, arrow keys and typed values each
 * update the shared _value and copy it to the other widget. They raise ValueChanged only when the
 * level really moves, except for arrow keys, which always raise it. Setting Value in code updates
 * the widgets and the ON/OFF state without raising ValueChanged, and any level of exactly zero
 * switches the strip to OFF.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    public partial class MixBar : PictureBox
    {
        #region 字段定义区域
        /// <summary>
        /// Reference width and height for OnResize: the current size divided by these gives the
        /// scale factors, so at 606×60 the factors are 1.
        /// </summary>
        private float X = 606;
        private float Y = 60;
        private UpDownText upText;
        /// <summary>
        /// Track line height and tracker size at reference scale, multiplied by the width factor in
        /// OnResize.
        /// </summary>
        private int theight = 6;
        private Size tsize = new Size(13, 18);

        /// <summary>
        /// Level in display units; the slider stores Convert.ToInt32(_value * 100), so 12.34 sits
        /// at slider position 1234.
        /// </summary>
        private float _value = 0;
        /// <summary>
        /// Holds the level saved by btn_Work_Click when the switch is toggled; nothing here reads
        /// it back.
        /// </summary>
        private float _tempValue = 0;
        private float _maxValue = 100;
        private float _minValue = 0;
        private int _tickFrequency = 5;
        private int _smallTickFrequency = 2;
        private float _smallChange = 1;
        private int _places = 0;
        private int _tickLargeStep = 1;
        private byte _muteValue = 0;
        private bool _work = true;

        private float _mouseWheelIncrement = 0.2f;		// 鼠标滚轮变化的数值
        private float _leftRightKeyIncrement = 0.25f;	// 左右方向箭头键变化的数值
        private float _upDownKeyIncrement = 0.1f;		// 上下方向箭头键变化的数值
        private bool _activity = false;
        private bool _selected = false;

        /// <summary>
        /// 按钮上下键按下事件
        /// </summary>
        [Description("点击文本框右边的上下按钮时触发")]
        [Category("附加属性")]
        public event EventHandler UpDowClick = null;
        /// <summary>
        /// Forwards the text box's up/down button click as this control's UpDowClick, with this
        /// control as sender.
        /// </summary>
        private void upDowTxt_Click(object sender, EventArgs e)
        {
            if (UpDowClick != null) UpDowClick(this, e);
        }

        /// <summary>
        /// textbox 数值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upDowTxt_ValueChanged(object sender, EventArgs e)
        {
            // Text box level becomes the strip level, and a level of exactly 0 turns the switch
            // OFF.
            _value = upText.Value;
            Work = _value == 0?false:true;
            // The slider is moved, and ValueChanged raised, only when the typed level lands on a
            // different hundredth: 12.341 and 12.34 both give 1234, so the second raises nothing.
            int TbarValue = Convert.ToInt32(_value * 100);
            if (TbarValue != tBar.Value)
            {
                tBar.Value = Convert.ToInt32(_value * 100);
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        /// <summary>
        /// 按下键盘输入回车键之类的键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upDowTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Re-raises the text box's key press as this control's own KeyPress, with the same
            // event args, so Handled set by a listener reaches the text box.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Set when the text box loses focus; the OnLostFocus override below lets the control's own
        /// LostFocus through only while this flag is set.
        /// </summary>
        private bool _lostfocus = false;

        private void upDowTxt_LostFocus(object sender, EventArgs e)
        {
            // Calling base.OnLostFocus here skips the override, so the flag stays true until the
            // control's own next lost-focus call, which then passes once and clears it.
            _lostfocus = true;
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Own lost-focus notifications are swallowed unless the text box lost focus first.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (_lostfocus)
            {
                base.OnLostFocus(e);
                _lostfocus = false;
            }
        }

        /// <summary>
        /// 静音按钮
        /// </summary>
        private void btn_Mute_Click(object sender, EventArgs e)
        {
            // Toggles between 0 and 1; any stored value other than 1 becomes 1.
            if (MuteValue == 1)
            {
                MuteValue = 0;
            }
            else
            {
                MuteValue = 1;
            }

            if (MuteButtonClick != null)
            {
                MuteButtonClick(this, e);
            }
        }

        #endregion

        #region 公开方法
        /// <summary>
        /// ON/OFF state shown on btn_Work: ON in dark gray, OFF in red. Setting it changes only the
        /// button and raises no event.
        /// </summary>
        public bool Work
        {
            get { return _work; }
            set
            {
                _work = value;
                if (_work)
                {
                    btn_Work.Text = "ON";
                    btn_Work.ForeColor = Color.DarkGray;
                }
                else
                {
                    btn_Work.Text = "OFF";
                    btn_Work.ForeColor = Color.Red;
                }
            }
        }

        public Color TextColor
        {
            get { return lbl_Text.ForeColor; }
            set { lbl_Text.ForeColor = value; }    
        }

        /// <summary>
        /// TrackBar的最大值
        /// </summary>
        [Description("最大值")]
        [Category("附加属性")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                // The slider range is in hundredths, so a maximum of 100 becomes 10000. The text
                // box receives the same limit in display units.
                _maxValue = value;
                tBar.Maximum = Convert.ToInt32(_maxValue * 100);
                upText.MaxValue = _maxValue;
                // Pulls a level above the new maximum down to it through the Value setter, which
                // moves the slider and text box but does not raise ValueChanged.
                if (this.Value > _maxValue)
                {
                    this.Value = _maxValue;
                };
                Invalidate();
            }
        }

        /// <summary>
        /// TrackBar的最小值
        /// </summary>
        [Description("最小值")]
        [Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                // Same scaling as MaxValue: a minimum of 0.2 becomes slider position 20. A level
                // below the new minimum is raised to it without raising ValueChanged.
                _minValue = value;
                tBar.Minimum = Convert.ToInt32(_minValue * 100);
                upText.MinValue = _minValue;
                if (this.Value < _minValue)
                {
                    this.Value = _minValue;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// TrackBar 上一个滑块的值
        /// </summary>
        [Description("控件滑块的值")]
        [Category("附加属性")]
        public float Value
        {
            get { return _value; }
            set
            {
                // No rounding to Places happens here, so 12.55 stays 12.55 and the slider goes to
                // 1255.
                _value = value;
                tBar.Value = Convert.ToInt32(_value * 100);
                // If the text box raises its own ValueChanged for this assignment,
                // upDowTxt_ValueChanged finds the slider already at the matching position and
                // raises nothing.
                upText.Value = _value;
                // Exactly 0 turns the switch OFF, and any other level turns it ON.
                this.Work = _value == 0 ? false : true;
            }
        }

        /// <summary>
        /// TrackBar 上一个滑块的值
        /// </summary>
        [Description("控件滑块的值")]
        [Category("附加属性")]
        public float TempValue
        {
            get { return _tempValue; }
            set { _tempValue = value; }
        }

        /// <summary>
        /// TrackBar 控件中的刻度线颜色
        /// </summary>
        [Description("指示推子轨道颜色")]
        [Category("附加属性")]
        public Color TrackBarColor
        {
            get { return tBar.TrackBarColor; }
            set { tBar.TrackBarColor = value; }
        }

        /// <summary>
        /// TrackBar 在Tickmarks对话框中指定刻度线之间的位置数
        /// </summary>
        [Description("指示在TrackBar刻度线间的位置数")]
        [Category("附加属性")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set
            {
                _tickFrequency = value;
                // Tick spacing is given in level units and scaled to slider units, so 5 becomes
                // 500. SmallTickFrequency and SmallChange below are passed through without
                // scaling.
                tBar.TickFrequency = Convert.ToInt32(_tickFrequency * 100);
            }
        }

        /// <summary>
        /// TrackBar 在SmallTickMarks据对话框中的指定刻度线之间的位置数
        /// </summary>
        [Description("指示在TrackBar 最小刻度线间的位置数")]
        [Category("附加属性")]
        public int SmallTickFrequency
        {
            get { return _smallTickFrequency; }
            set
            {
                _smallTickFrequency = value;
                tBar.SmallTickFrequency = Convert.ToInt32(_smallTickFrequency);
            }
        }

        /// <summary>
        ///  TrackBar 滑块响应键盘输入（箭头键）而移动的位置数
        /// </summary>
        [Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        [Category("附加属性")]
        public float SmallChange
        {
            get { return _smallChange; }
            set
            {
                _smallChange = value;
                tBar.SmallChange = Convert.ToInt32(_smallChange);
            }
        }

        /// <summary>
        /// UpDownText 文本框中显示的数值小数位
        /// </summary>
        [DefaultValue(0)]
        [Description("指定显示的小数位")]
        [Category("附加属性")]
        public virtual int Places{
            get { return _places; }
            set
            {
                // A negative count shows an error dialog and leaves the previous Places in effect.
                if (value < 0)
                {
                    MessageBox.Show("小数位显示不能小于0！", "错误",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _places = value;
                // Places also sets the rounding that tBar_Scroll and tBar_MouseWheel apply when
                // they read the slider.
                upText.Places = _places;
            }
        }

        /// <summary>
        /// MouseWheelIncrement 鼠标滚动一个格步进的值
        /// </summary>
        [Description("鼠标滚轮滚动时的步进值")]
        [Category("附加属性")]
        public float MouseWheelIncrement
        {
            get{return _mouseWheelIncrement;}
            set
            {
                // Zero or negative steps are ignored and the old step is kept. The wheel handler
                // below scales this step by 100 into slider units.
                if (value <= 0) return;
                _mouseWheelIncrement = value;
                upText.MouseWheelIncrement = this._mouseWheelIncrement;
            }
        }

        /// <summary>
        /// leftRightKeyIncrement 键盘左右键增减步进值
        /// </summary>
        [Description("键盘左右键的步进值")]
        [Category("附加属性")]
        public float LeftRightKeyIncrement
        {
            get{return _leftRightKeyIncrement;}
            set
            {
                //设置为小于等于0时，不进行操作
                if (value <= 0) return;
                _leftRightKeyIncrement = value;
                upText.LeftRightKeyIncrement = this._leftRightKeyIncrement;
            }
        }

        /// <summary>
        /// upDownKeyIncrement 上下滚动键增减步进值
        /// </summary>
        [Description("键盘上下键的步进值")]
        [Category("附加属性")]
        public float UpDownKeyIncrement
        {
            get{return _upDownKeyIncrement;}
            set
            {
                //设置为小于等于0时，不进行操作
                if (value <= 0) return;
                _upDownKeyIncrement = value;
                upText.UpDownKeyIncrement = this._upDownKeyIncrement;
            }
        }

        /// <summary>
        /// 显示值的字体
        /// </summary>
        [Description("值的字体")]
        [Category("附加属性")]
        public Font ValueFont
        {
            get { return upText.Font; }
            set { upText.Font = value; }
        }

        /// <summary>
        /// 控件中的TrackBar
        /// </summary>
        [Description("控件中的TrackBar")]
        [Category("附加属性")]
        public MyNewTrackBar TkBar
        {
            get { return tBar; }
        }

        public Size TrackerSize
        {
            get { return tBar.TrackerSize; }
            set { tBar.TrackerSize = value; }
        }

        /// <summary>
        /// TickLargeStep 每个刻度线代表数值的大小
        /// </summary>
        [DefaultValue(1)]
        [Description("刻度最大格步进值")]
        [Category("附加属性")]
        public int TickLargeStep
        {
            get { return _tickLargeStep; }
            set
            {
                _tickLargeStep = value;
                // One large step in level units becomes 100 slider positions per unit: a step of 3
                // gives LargeChange 300.
                tBar.LargeChange = _tickLargeStep * 100;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否Mute
        /// </summary>
        [DefaultValue(typeof(byte))]
        [Description("指示当前是否静音模式")]
        [Category("附加属性")]
        public byte MuteValue
        {
            get { return _muteValue; }
            set
            {
                // Plain storage; btn_Mute_Click is the only code here that toggles it.
                _muteValue = value;
            }
        }

        /// <summary>
        /// Set to true by c_MouseDown whenever a child is pressed; nothing in this control sets it
        /// back to false.
        /// </summary>
        [DefaultValue(false)]
        [Description("指示控件是否当前的活动控件")]
        [Category("附加属性")]
        public bool Activity
        {
            get{return _activity;}
            set
            {
                _activity = value;
            }
        }

        /// <summary>
        /// Plain flag with no effect inside this control.
        /// </summary>
        [DefaultValue(false)]
        [Description("指示控件是否当前的活动控件")]
        [Category("附加属性")]
        public bool Selected
        {
            get{return _selected;}
            set
            {
                _selected = value;
            }
        }

 
        /// <summary>
        /// 开关按钮
        /// </summary>
        private void btn_Work_Click(object sender, EventArgs e)
        {
            // Flips only the switch; the level itself is left as it is.
            if (_work)
            {
                this.Work = false;
            }
            else
            {
                this.Work = true;
            }
            // Saves the level at the moment of the toggle into TempValue before listeners run, so
            // WorkButtonClick handlers can read it.
            TempValue = this._value;
            if (WorkButtonClick != null) WorkButtonClick(this, e);
        }
        #endregion 公开方法

        #region 事件处理
        /// <summary>
        /// Mute按钮事件
        /// </summary>
        [Description("Mute按钮事件")]
        [Category("附加属性")]
        public event EventHandler MuteButtonClick = null;

        /// <summary>
        /// 控件值改变事件
        /// </summary>
        [Description("控件的Value值改变时触发")]
        [Category("附加属性")]
        public event EventHandler ValueChanged = null;

        /// <summary>
        /// TrkbarMouseUp事件
        /// </summary>
        [Description("点击TrackBar上的画片松开鼠标时触发")]
        [Category("附加属性")]
        public event MouseEventHandler BarMouseUp = null;

        /// <summary>
        /// 滑块上滑动鼠标
        /// </summary>
        [Description("在TrackBar的滑片上滑动鼠标时触发")]
        [Category("附加属性")]
        public event MouseEventHandler BarMouseMove = null;

        [Description("控件的ON/OFF值改变时触发")]
        [Category("附加属性")]
        public event EventHandler WorkButtonClick = null;
        #endregion 事件处理

        #region 方法重写
        // TrackBar的值改变相应滚动条改变
        private void tBar_Scroll(object sender, System.EventArgs e)
        {
            // Format "0." followed by _places zeros: 0 places gives "0.", which prints whole
            // numbers, and 1 place gives "0.0".
            string fstr = "0.".PadRight(2 + _places, '0');
            float tempValue = _value;
            // Slider position divided by 100 and rounded to Places through a format-and-parse
            // round trip: position 1234 with 1 place gives "12.3", so the level becomes 12.3.
            _value = float.Parse((((float)tBar.Value) / 100).ToString(fstr));
            upText.Value = _value;
            Work = _value == 0 ? false : true;
            // Compares against the level before the scroll, so slider moves that round to the same
            // displayed level raise no ValueChanged.
            if (tempValue != _value)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        // trackBar mouseUp事件
        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Re-raises the slider's mouse-up with this control as sender and the slider's
            // coordinates unchanged.
            if (BarMouseUp != null) BarMouseUp(this, e);
        }

        // MouseMove
        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null) BarMouseMove(this, e);
        }

        // tBar的滚动轮事件
        private void tBar_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int newValue = tBar.Value;
            // Positive Delta steps up and zero or negative Delta steps down, by the wheel
            // increment in slider units: 0.2 becomes 20 positions per notch regardless of Delta
            // size.
            if (e.Delta > 0)
            {
                newValue += Convert.ToInt32(_mouseWheelIncrement * 100);
                // Clamps to the slider range so the assignment below never goes past Maximum.
                if (newValue > tBar.Maximum)
                {
                    newValue = tBar.Maximum;
                }

            }
            else
            {
                newValue -= Convert.ToInt32(_mouseWheelIncrement * 100);
                if (newValue < tBar.Minimum)
                {
                    newValue = tBar.Minimum;
                }
            }
            tBar.Value = newValue;
            string fstr = "0.".PadRight(2 + _places, '0');
            float temp = _value;
            // Same rounding to Places and ON/OFF update as tBar_Scroll.
            _value = float.Parse((((float)tBar.Value) / 100).ToString(fstr));
            upText.Value = _value;
            Work = _value == 0 ? false : true;
            if (temp != _value)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }

            // Raises this control's own MouseWheel with the slider's event args after the level
            // and text box are updated.
            base.OnMouseWheel(e);
        }

        // taBar 的按键事件
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Stays true for messages that are not key-down, so those return handled without
            // reaching the base class.
            bool bRtn = true;
            float tempValue = _value;
            // 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so only key presses
            // are handled here. Held keys repeat through the same path.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // keyData includes modifiers, so Shift+Up does not match these cases and falls to
                // the default branch.
                switch (keyData)
                {
                    case System.Windows.Forms.Keys.Down:
                        // Down lowers the level by the up/down step and clamps it at the minimum:
                        // 0.05 minus 0.1 with minimum 0 gives 0, which also turns the switch OFF
                        // through the Value setter.
                        tempValue -= _upDownKeyIncrement;
                        if (tempValue < _minValue)
                        {
                            tempValue = _minValue;
                        }
                        Value = tempValue;
                        // Raised after every arrow press, even when the level was already at the
                        // limit and did not change.
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case System.Windows.Forms.Keys.Up:
                        tempValue += _upDownKeyIncrement;
                        if (tempValue > _maxValue)
                        {
                            tempValue = _maxValue;
                        }
                        Value = tempValue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case System.Windows.Forms.Keys.Right:
                        // Right adds the left/right step, so with a step of 0.25 a level of 12.3
                        // becomes 12.55 with no rounding to Places.
                        tempValue += _leftRightKeyIncrement;
                        if (tempValue > _maxValue)
                        {
                            tempValue = _maxValue;
                        }
                        Value = tempValue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case System.Windows.Forms.Keys.Left:
                        tempValue -= _leftRightKeyIncrement;
                        if (tempValue < _minValue)
                        {
                            tempValue = _minValue;
                        }
                        Value = tempValue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    default:
                        // Keys other than the four bare arrows go to the normal command-key
                        // processing, and its result is returned.
                        bRtn = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return bRtn;
        }

        #endregion 方法重写

        #region 构造函数
        /// <summary>
        /// Builds the children, connects the slider and text box events to the handlers above, and
        /// overrides some designer text box settings. Places 0 and an empty unit replace the
        /// designer's 1 place and "dB", matching the _places field of 0.
        /// </summary>
        public MixBar()
        {
            InitializeComponent();

            // 绘图风格：用户绘图，缩放，背景色，自动背景色，双缓冲
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer |
                    ControlStyles.OptimizedDoubleBuffer, true);

            //控件事件定义
            tBar.Scroll += new System.EventHandler(tBar_Scroll);
            tBar.MouseUp += new System.Windows.Forms.MouseEventHandler(tBar_MouseUp);
            tBar.MouseMove += new System.Windows.Forms.MouseEventHandler(tBar_MouseMove);
            tBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(tBar_MouseWheel);

            upText.ValueChanged += new System.EventHandler(upDowTxt_ValueChanged);
            upText.UpDownClick += new System.EventHandler(upDowTxt_Click);
            upText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(upDowTxt_KeyPress);
            upText.LostFocus += new System.EventHandler(upDowTxt_LostFocus);

            // Only direct children are visited, which here is the panel p_Mix. A press on it marks
            // the control active and is re-raised as this control's MouseDown.
            foreach (Control c in this.Controls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);
                // A child named btn_Mute gets the mouse-down hook but not click forwarding.
                if (c.Name == "btn_Mute") continue;
                c.Click += new EventHandler(c_Click);
            }
            // Gives the slider the strip's own background color, replacing the designer's
            // Transparent.
            tBar.BackColor = base.BackColor;

            SetControlSize();
            Refresh();

            // 设置文本框中显示的内容
            upText.ForeColor = Color.White;
            upText.Unit = "";
            upText.Places = 0;
        }

        private void SetControlSize()
        {
        }

        /// <summary>
        /// Scales the slider's track and tracker from the width ratio to the 606-pixel reference.
        /// Each child is then centered vertically with integer division.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Width ratio used for all scaling below: width 909 gives 1.5.
            float a = this.Width / X;
            float b = this.Height / Y;

            // Track line height 6 times the ratio, so 9 at a ratio of 1.5.
            tBar.TrackLineHeight = Convert.ToInt32(theight * a);
            // The tracker keeps its 13:18 shape and both sides follow the width ratio: at 1.5,
            // width 19.5 rounds to 20 and height 19.5·18/13 = 27.
            tBar.TrackerSize = new Size(Convert.ToInt32(tsize.Width * a),
                 Convert.ToInt32(tsize.Width * a * tsize.Height/tsize.Width));

            lbl_Text.Top = ((this.Height - lbl_Text.Height) / 2);
            upText.Top = (this.Height - upText.Height) / 2;
            tBar.Top = (this.Height - tBar.Height) / 2;
            btn_Work.Top = (this.Height - btn_Work.Height) / 2;
        }
        #endregion 构造函数

        #region 重写消息事件
        /// <summary>
        /// Pressing any hooked child marks this strip active before re-raising the press as its own
        /// MouseDown.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            Activity = true;
            OnMouseDown(e);
        }

        private void c_Click(object sender, EventArgs e)
        {
            // Re-raises a child's click as this control's Click, so a listener on the strip sees
            // clicks on its parts.
            OnClick(e);
        }
        #endregion

        #region 其他函数
        /// <summary>
        /// Caption shown in the label at the left of the strip.
        /// </summary>
        public string IText
        {
            get { return lbl_Text.Text; }
            set { lbl_Text.Text = value; }
        }
        #endregion
    }
}
